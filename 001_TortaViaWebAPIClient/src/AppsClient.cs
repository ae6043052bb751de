/*
 * Wraps the app lookups of the web API. Each method serializes its request model to JSON with
 * Json.NET, awaits the inherited HttpPost on a fixed relative path, and deserializes the returned
 * string into the matching response model.
 */
using System;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Request = TortaVia.WebAPI.RequestModels.APIAppRequestModels;
using Response = TortaVia.WebAPI.ResponseModels.APIAppResponseModels;

namespace TortaVia.WebAPI.Client
{
    public class AppsClient : BaseClass
    {
        /// <summary>
        /// The base URI is stored on the inherited base class; this class keeps no other state.
        /// </summary>
        public AppsClient(string baseuri)
        {
            this.BaseURI = baseuri;
        }

        public async Task<Response.GetAppByID> GetAppByIDAsync(Request.GetAppByID model)
        {
            var strResult = await HttpPost("api/apps/getappbyid", JsonConvert.SerializeObject(model));
            return JsonConvert.DeserializeObject<Response.GetAppByID>(strResult);
        }

        public async Task<Response.GetAppByGUID> GetAppByGuidAsync(Request.GetAppByGUID model)
        {
            var strResult = await HttpPost("api/apps/getappbyguid", JsonConvert.SerializeObject(model));
            return JsonConvert.DeserializeObject<Response.GetAppByGUID>(strResult);
        }

        /// <summary>
        /// Same request and response pattern as the single-app lookups; only the path and model
        /// types differ.
        /// </summary>
        public async Task<Response.GetAppsList> GetAppListAsync(Request.GetAppsList model)
        {
            var strResult = await HttpPost("api/apps/getappslist", JsonConvert.SerializeObject(model));
            return JsonConvert.DeserializeObject<Response.GetAppsList>(strResult);
        }

    }
}
