using ResultInfo;

namespace TortaVia.WebAPI.Models
{
    #region APIRESULT
    /// <summary>
    /// The portal's name for a Result.
    /// </summary>
    public class APIResult : Result
    {
    }
    #endregion

    #region APIHOSTSTATISTICS
    public class APIHostStatistics
    {
        public string HostName { get; set; }
        public long Hits { get; set; }
    }
    #endregion
}
