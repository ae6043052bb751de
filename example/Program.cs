/*
 * Prints a chart's JSON and two Results without any network, then, only when an address is given,
 * calls each portal route once through one CentralClient. Every reply is written as Newtonsoft
 * JSON by Print, so a missing record prints as null.
 */
using System;
using System.Threading.Tasks;
using DynHighCharts;
using Newtonsoft.Json;
using ResultInfo;
using TortaVia.WebAPI.Client;
using TortaVia.WebAPI.Models;
using AppRequest = TortaVia.WebAPI.RequestModels.APIAppRequestModels;
using DBChangesRequest = TortaVia.WebAPI.RequestModels.APIDBChangesRequestModels;

namespace Example
{
    /// <summary>
    /// Uses the three libraries: prints a chart's JSON and two Results, then, with the portal's
    /// address as the first argument, makes each of the client's calls and prints the replies.
    /// </summary>
    public class Program
    {
        public static async Task Main(string[] args)
        {
            var chart = new Chart("visits");
            chart.title = new DynHighCharts.Properies.Title("Visits per month");
            chart.xAxis.GenerateMonthsList();
            chart.series.Add(new DynHighCharts.Properies.Serie() { Name = "Visits", Data = { 5, 8, 13 } });
            Console.WriteLine(chart.JsonOutput(chart));

            Print("OK result", Result.GenerateOKResult("Saved", "ref-1"));
            Print("Failed result", Result.GenerateFailedResult("Not saved"));

            // Without an address the run ends here, after the offline part.
            if (args.Length == 0)
            {
                Console.WriteLine("Give the portal's address to call it, e.g. http://127.0.0.1:5080/TortaVia.WebPortal/");
                return;
            }
            // Setting BaseUrl builds the sub-clients anew with that address, so it is set before
            // any of them is used.
            var client = new CentralClient() { BaseUrl = args[0] };
            // The by-GUID call below takes its GUID from this reply, so it needs app 1 to exist.
            var app = await client.Apps.GetAppByIDAsync(new AppRequest.GetAppByID() { Id = 1 });
            Print("App 1", app);
            Print("App by GUID", await client.Apps.GetAppByGuidAsync(new AppRequest.GetAppByGUID() { GUID = app.GUID }));
            Print("Apps", await client.Apps.GetAppListAsync(new AppRequest.GetAppsList()));
            Print("DB change 1", await client.DBChanges.GetDBChangeByIDAsync(new DBChangesRequest.GetDBChangeByID() { Id = 1 }));
            Print("DB changes", await client.DBChanges.GetDBChangesListAsync(new DBChangesRequest.GetDBChangesList()));
            // Against the portal from Portal.Create, ResultID is the count of all submissions so
            // far and Message the running sum of hits for this host name.
            Print("Statistics", await client.Statistics.SubmitHostStatistics(new APIHostStatistics() { HostName = Environment.MachineName, Hits = 42 }));
            // Test already returns a string, so it is printed as it is instead of through Print.
            Console.WriteLine("Test: " + await client.Statistics.Test());
        }

        private static void Print(string label, object value)
        {
            Console.WriteLine(label + ": " + JsonConvert.SerializeObject(value));
        }
    }
}
