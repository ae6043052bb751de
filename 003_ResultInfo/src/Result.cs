/*
 * Defines a mutable outcome record that holds a numeric ID, a type code, and title, message and
 * reference strings. Every constructor sets all five properties and fills any it does not take
 * with 0 or an empty string, so a new result has no null string unless a caller passes one. The
 * static Generate methods only forward to the five-argument constructor with fixed defaults. They
 * give shorthands for blank, OK, failed and not-authorized results, and all of them set the ID to
 * 0 except the GenerateNewResult overloads that take one.
 */
namespace ResultInfo
{
    public class Result
    {
        /// <summary>
        /// Codes are spaced by tens so related variants share a decade: Failed is 10 and its
        /// development and production variants are 11 and 12. Unknown, at 99, is the type that the
        /// parameterless constructor and GenerateNewResult() choose.
        /// </summary>
        public enum Result_Type
        {
            //Result Codes/Types
            Ok=0,
            Failed=10,
            Failed_DevelopmentMode=11,
            Failed_ProductionMode=12,
            NotAuthorized=20,
            Info=30,
            Unknown=99
        }

        /// <summary>
        /// A result built this way reads as Unknown, not Ok, until ResultType is set.
        /// </summary>
        public Result()
        {
            ResultID=0;
            ResultType=Result_Type.Unknown;
            Message="";
            Title="";
            Reference="";
        }

        public Result(Result_Type resultType)
        {
            ResultID = 0;
            ResultType = resultType;
            Message = "";
            Title = "";
            Reference = "";
        }

        public Result(long resultID, Result_Type resultType)
        {
            ResultID = resultID;
            ResultType = resultType;
            Message = "";
            Title = "";
            Reference = "";
        }

        public Result(long resultID, Result_Type resultType, string title)
        {
            ResultID = resultID;
            ResultType = resultType;
            Message = "";
            Title = title;
            Reference = "";
        }

        public Result(long resultID, Result_Type resultType, string title, string message)
        {
            ResultID = resultID;
            ResultType = resultType;
            Message = message;
            Title = title;
            Reference = "";
        }

        public Result(long resultID, Result_Type resultType, string title, string message, string reference)
        {
            ResultID = resultID;
            ResultType = resultType;
            Title = title;
            Message = message;
            Reference = reference;
        }

        public long ResultID { get; set; }
        public Result_Type ResultType { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string Reference { get; set; }

        public static Result GenerateNewResult()
        {
            return new Result(0, Result_Type.Unknown,"", "", "");
        }
        public static Result GenerateNewResult(Result_Type result_Type)
        {
            return new Result(0, result_Type, "", "", "");
        }

        /// <summary>
        /// Takes an int ID, which widens to long for the constructor, so an ID beyond int range
        /// needs one of the long constructors instead.
        /// </summary>
        public static Result GenerateNewResult(int resultID, Result_Type result_Type)
        {
            return new Result(resultID, result_Type, "", "", "");
        }

        public static Result GenerateNewResult(int resultID, Result_Type result_Type, string title)
        {
            return new Result(resultID, result_Type, title, "", "");
        }

        public static Result GenerateNewResult(int resultID, Result_Type result_Type, string title, string message)
        {
            return new Result(resultID, result_Type, title, message, "");
        }

        public static Result GenerateNewResult(int resultID, Result_Type result_Type, string title, string message, string refrence)
        {
            return new Result(resultID, result_Type, title, message, refrence);
        }

        /// <summary>
        /// The OK and failed shortcuts leave Title empty and the ID at 0, and their referenceId
        /// argument goes into Reference.
        /// </summary>
        public static Result GenerateOKResult()
        {
            return new Result(0L,Result_Type.Ok,"","","");
        }
        public static Result GenerateOKResult(string message)
        {
            return new Result(0L, Result_Type.Ok, "", message, "");
        }
        public static Result GenerateOKResult(string message, string referenceId)
        {
            return new Result(0L, Result_Type.Ok, "", message, referenceId);
        }
        public static Result GenerateFailedResult()
        {
            return new Result(0L, Result_Type.Failed, "", "", "");
        }
        public static Result GenerateFailedResult(string message)
        {
            return new Result(0L, Result_Type.Failed, "", message, "");
        }

        public static Result GenerateFailedResult(string message, string referenceId)
        {
            return new Result(0L, Result_Type.Failed, "", message, referenceId);
        }

        /// <summary>
        /// Unlike the OK and failed helpers, this one has no message overload, so Message has to be
        /// set on the returned object afterwards if needed.
        /// </summary>
        public static Result GenerateNotAuthorizedResult()
        {
            return new Result(0L, Result_Type.NotAuthorized, "", "", "");
        }
    }
}
