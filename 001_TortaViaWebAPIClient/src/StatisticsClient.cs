/*
 * Sends host statistics to the web API and holds a test call; requests go out as
 * Json.NET-serialized JSON through the inherited HttpPost.
 */
using System;
using TortaVia.WebAPI.Models;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Net.Http;
using Request = TortaVia.WebAPI.RequestModels.APIAppRequestModels;

namespace TortaVia.WebAPI.Client
{
    public class StatisticsClient : BaseClass
    {
        public StatisticsClient(string baseuri)
        {
            this.BaseURI = baseuri;
        }

        /// <summary>
        /// The reply is read as a generic APIResult rather than a per-call response model.
        /// </summary>
        public async Task<APIResult> SubmitHostStatistics(APIHostStatistics model)
        {
            var strResult = await HttpPost("api/HostStatistics/SubmitHostStatistics", JsonConvert.SerializeObject(model));
            return JsonConvert.DeserializeObject<APIResult>(strResult);
        }

        #region TEST Methods
        public async Task<string> Test()
        {
            // Builds a fixed app-by-ID request with Id 1 and returns the raw reply text without
            // deserializing it.
            var model = new Request.GetAppByID();model.Id = 1;
            return await HttpPost(this.BaseURI + "api/apps/getappbyid", JsonConvert.SerializeObject(model));
        }

        public class UserCredentials
        {
            public string UserName { get; set; }
            public string Password { get; set; }
        }
        #endregion
    }
}
