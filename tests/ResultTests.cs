/*
 * Checks each Result factory's type and fields.
 */
using ResultInfo;
using Xunit;

namespace BackEnd.Tests
{
    public class ResultTests
    {
        [Fact]
        public void FactoriesSetTypeAndFields()
        {
            var ok = Result.GenerateOKResult("saved", "ref-1");
            Assert.Equal(Result.Result_Type.Ok, ok.ResultType);
            // The OK factory takes message then reference and leaves Title empty.
            Assert.Equal("", ok.Title);
            Assert.Equal("saved", ok.Message);
            Assert.Equal("ref-1", ok.Reference);

            var failed = Result.GenerateFailedResult("broken");
            Assert.Equal(Result.Result_Type.Failed, failed.ResultType);
            Assert.Equal("broken", failed.Message);
            // The failed factory takes only a message; Reference stays empty.
            Assert.Equal("", failed.Reference);

            // The constructor and parameterless GenerateNewResult give the same start: Unknown, ID
            // 0 and empty strings rather than null.
            foreach (var unknown in new[] { new Result(), Result.GenerateNewResult() })
            {
                Assert.Equal(Result.Result_Type.Unknown, unknown.ResultType);
                Assert.Equal(0, unknown.ResultID);
                Assert.Equal(new[] { "", "", "" }, new[] { unknown.Title, unknown.Message, unknown.Reference });
            }

            Assert.Equal(Result.Result_Type.NotAuthorized, Result.GenerateNotAuthorizedResult().ResultType);

            // The full overload takes ID, type, title, message and reference in that order.
            var info = Result.GenerateNewResult(7, Result.Result_Type.Info, "title", "message", "reference");
            Assert.Equal(7, info.ResultID);
            Assert.Equal(Result.Result_Type.Info, info.ResultType);
            Assert.Equal("title", info.Title);
            Assert.Equal("message", info.Message);
            Assert.Equal("reference", info.Reference);
        }
    }
}
