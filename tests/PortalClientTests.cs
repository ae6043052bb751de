/*
 * Runs the real client against the portal built by Portal.Create, started once on a free local
 * port. xUnit makes a new PortalClientTests per test, each with its own CentralClient, but all
 * share one portal and so its in-memory statistics list. Expected titles, ids and GUIDs are the
 * records in data.json.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using TortaVia.WebAPI.Client;
using TortaVia.WebAPI.Models;
using Xunit;
using AppRequest = TortaVia.WebAPI.RequestModels.APIAppRequestModels;
using DBChangesRequest = TortaVia.WebAPI.RequestModels.APIDBChangesRequestModels;

namespace BackEnd.Tests
{
    /// <summary>
    /// Starts the portal stand-in in-process on a free port, once for all the tests below.
    /// </summary>
    public class PortalFixture : IAsyncLifetime
    {
        public WebApplication Portal { get; private set; }

        public CentralClient NewClient()
        {
            // Urls holds the bound address with no trailing slash, so the portal's path base and a
            // closing slash are added.
            return new CentralClient() { BaseUrl = this.Portal.Urls.First() + "/TortaVia.WebPortal/" };
        }

        public async Task InitializeAsync()
        {
            // Port 0 lets the system pick a free port; the real one is read from Urls once
            // StartAsync has bound it.
            this.Portal = TortaViaWebPortal.Portal.Create(new[] { "--urls", "http://127.0.0.1:0" });
            await this.Portal.StartAsync();
        }

        public async Task DisposeAsync()
        {
            await this.Portal.DisposeAsync();
        }
    }

    public class PortalClientTests : IClassFixture<PortalFixture>
    {
        private readonly CentralClient client;

        public PortalClientTests(PortalFixture fixture)
        {
            this.client = fixture.NewClient();
        }

        [Fact]
        public async Task GetAppByIDFindsTheAppOrNull()
        {
            var app = await client.Apps.GetAppByIDAsync(new AppRequest.GetAppByID() { Id = 2 });
            Assert.Equal("Invoices", app.Title);
            Assert.Equal(Guid.Parse("0b7e4d21-9c8a-4f3e-b2d1-7a6c5e4f3d22"), app.GUID);

            // Id 99 matches no record, so the portal's FirstOrDefault gives null and the client
            // reply is null too.
            Assert.Null(await client.Apps.GetAppByIDAsync(new AppRequest.GetAppByID() { Id = 99 }));
        }

        [Fact]
        public async Task GetAppByGuidFindsTheApp()
        {
            var guid = Guid.Parse("d4a3b2c1-5e6f-4a7b-9c8d-2e1f0a9b8c73");
            var app = await client.Apps.GetAppByGuidAsync(new AppRequest.GetAppByGUID() { GUID = guid });
            Assert.Equal(3, app.Id);
            Assert.Equal("Stock", app.Title);
        }

        [Fact]
        public async Task GetAppListGivesAllApps()
        {
            var list = await client.Apps.GetAppListAsync(new AppRequest.GetAppsList());
            Assert.Equal(new[] { "Orders", "Invoices", "Stock" }, list.Apps.Select(a => a.Title));
        }

        [Fact]
        public async Task GetDBChangeByIDFindsTheChange()
        {
            var change = await client.DBChanges.GetDBChangeByIDAsync(new DBChangesRequest.GetDBChangeByID() { Id = 2 });
            Assert.Equal("Add column Apps.GUID", change.Title);
        }

        [Fact]
        public async Task GetDBChangesListGivesAllChanges()
        {
            var list = await client.DBChanges.GetDBChangesListAsync(new DBChangesRequest.GetDBChangesList());
            // Ids come back in file order, 1 then 2.
            Assert.Equal(new long[] { 1, 2 }, list.DBChanges.Select(c => c.Id));
        }

        [Fact]
        public async Task SubmitHostStatisticsSumsTheHostsHits()
        {
            var first = await client.Statistics.SubmitHostStatistics(new APIHostStatistics() { HostName = "test-host", Hits = 3 });
            var second = await client.Statistics.SubmitHostStatistics(new APIHostStatistics() { HostName = "test-host", Hits = 4 });

            Assert.Equal(ResultInfo.Result.Result_Type.Ok, second.ResultType);
            // ResultID counts every submission the shared portal has taken, so the check is on the
            // step of one between the two calls rather than on absolute values.
            Assert.Equal(first.ResultID + 1, second.ResultID);
            Assert.Equal("3", first.Message);
            // Message is the sum of hits for test-host across submissions: 3, then 3 + 4 = 7; it
            // holds only while no other test submits for that host name.
            Assert.Equal("7", second.Message);
        }

        [Fact]
        public async Task TestReturnsTheRawReplyForAppOne()
        {
            var reply = await client.Statistics.Test();
            Assert.Contains("\"Orders\"", reply);
            Assert.Contains("6f1c2a9e-3b4d-4e5f-8a7b-1c2d3e4f5a61", reply);
        }
    }
}
