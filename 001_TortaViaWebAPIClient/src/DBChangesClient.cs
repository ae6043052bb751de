/*
 * Wraps the database-change queries of the web API, posting each request model as JSON through the
 * inherited HttpPost and deserializing the reply with Json.NET.
 */
using System;
using Request = TortaVia.WebAPI.RequestModels.APIDBChangesRequestModels;
using Response = TortaVia.WebAPI.ResponseModels.APIDBChangesResponseModels;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace TortaVia.WebAPI.Client
{
    public class DBChangesClient : BaseClass
    {
        public DBChangesClient(string baseuri)
        {
            this.BaseURI = baseuri;
        }

        /// <summary>
        /// Fetches a single change record; only the relative path is passed here, while the base
        /// URI lives on the inherited base class.
        /// </summary>
        public async Task<Response.GetDBChangeByID> GetDBChangeByIDAsync(Request.GetDBChangeByID model)
        {
            var strResult = await HttpPost("api/dbchanges/GetDBChangeByID", JsonConvert.SerializeObject(model));
            return JsonConvert.DeserializeObject<Response.GetDBChangeByID>(strResult);
        }

        /// <summary>
        /// Same pattern as the single lookup, returning the list response model.
        /// </summary>
        public async Task<Response.GetDBChangesList> GetDBChangesListAsync(Request.GetDBChangesList model)
        {
            var strResult = await HttpPost("api/dbchanges/GetDBChangesList", JsonConvert.SerializeObject(model));
            return JsonConvert.DeserializeObject<Response.GetDBChangesList>(strResult);
        }
    }
}
