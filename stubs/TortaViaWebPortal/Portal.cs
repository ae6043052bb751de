// Stand-in for the TortaVia web portal, which these machines lack. It serves, under the path base
// /TortaVia.WebPortal, the POST routes that TortaVia.WebAPI.Client calls: apps and DB changes from
// data.json beside it, and host statistics kept in memory. It answers with the client's own models.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json;
using ResultInfo;
using TortaVia.WebAPI.Models;
using AppRequest = TortaVia.WebAPI.RequestModels.APIAppRequestModels;
using AppResponse = TortaVia.WebAPI.ResponseModels.APIAppResponseModels;
using DBChangesRequest = TortaVia.WebAPI.RequestModels.APIDBChangesRequestModels;
using DBChangesResponse = TortaVia.WebAPI.ResponseModels.APIDBChangesResponseModels;

namespace TortaViaWebPortal
{
    public static class Portal
    {
        /// <summary>
        /// Builds the portal app from the command line arguments (e.g. --urls) without starting it.
        /// </summary>
        public static WebApplication Create(string[] args)
        {
            var data = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"));
            var apps = JsonConvert.DeserializeObject<AppResponse.GetAppsList>(data);
            var dbChanges = JsonConvert.DeserializeObject<DBChangesResponse.GetDBChangesList>(data);
            var statistics = new List<APIHostStatistics>();

            var app = WebApplication.CreateBuilder(args).Build();
            var portal = app.MapGroup("/TortaVia.WebPortal");

            #region APPS
            portal.MapPost("api/apps/getappbyid", (AppRequest.GetAppByID model) =>
                apps.Apps.FirstOrDefault(a => a.Id == model.Id));
            portal.MapPost("api/apps/getappbyguid", (AppRequest.GetAppByGUID model) =>
                apps.Apps.FirstOrDefault(a => a.GUID == model.GUID));
            portal.MapPost("api/apps/getappslist", (AppRequest.GetAppsList model) => apps);
            #endregion

            #region DBCHANGES
            portal.MapPost("api/dbchanges/GetDBChangeByID", (DBChangesRequest.GetDBChangeByID model) =>
                dbChanges.DBChanges.FirstOrDefault(c => c.Id == model.Id));
            portal.MapPost("api/dbchanges/GetDBChangesList", (DBChangesRequest.GetDBChangesList model) => dbChanges);
            #endregion

            #region HOSTSTATISTICS
            portal.MapPost("api/HostStatistics/SubmitHostStatistics", (APIHostStatistics model) =>
            {
                lock (statistics)
                {
                    statistics.Add(model);
                    return new APIResult()
                    {
                        ResultType = Result.Result_Type.Ok,
                        ResultID = statistics.Count,
                        Message = statistics.Where(s => s.HostName == model.HostName).Sum(s => s.Hits).ToString()
                    };
                }
            });
            #endregion

            return app;
        }
    }
}
