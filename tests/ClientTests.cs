/*
 * Checks the date formatter and that a new BaseUrl reaches every sub-client.
 */
using System;
using TortaVia.WebAPI.Client;
using Xunit;

namespace BackEnd.Tests
{
    public class ClientTests
    {
        [Fact]
        public void DatetimeToStringWritesYearDayMonth()
        {
            // Day 5 of March 2024 comes out year-day-month with no zero padding.
            Assert.Equal("2024-5-3", Converters.DatetimeToString(new DateTime(2024, 3, 5)));
        }

        [Fact]
        public void SettingBaseUrlRebuildsAllSubClients()
        {
            var client = new CentralClient();
            var oldApps = client.Apps;
            client.BaseUrl = "http://127.0.0.1:5080/TortaVia.WebPortal/";

            Assert.Equal(client.BaseUrl, client.Statistics.BaseURI);
            Assert.Equal(client.BaseUrl, client.Apps.BaseURI);
            Assert.Equal(client.BaseUrl, client.DynAccounts.BaseURI);
            Assert.Equal(client.BaseUrl, client.DBChanges.BaseURI);
            // A sub-client taken before the change keeps the default address, so references must
            // be taken again after setting BaseUrl.
            Assert.Equal("http://localhost/TortaVia.WebPortal/", oldApps.BaseURI);
        }
    }
}
