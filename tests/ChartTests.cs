/*
 * Checks that JsonOutput writes the keys and defaults Highcharts reads, and that XAxis fills its
 * categories with month, day, hour and minute labels. Values are read back by parsing the JSON
 * with JObject, so the tests hold on key names and nesting, not on formatting.
 */
using System.Linq;
using DynHighCharts;
using DynHighCharts.Enums;
using DynHighCharts.Properies;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BackEnd.Tests
{
    public class ChartTests
    {
        [Fact]
        public void JsonOutputWritesWhatHighchartsReads()
        {
            var chart = new Chart("sales");
            chart.title = new Title("Monthly sales");
            chart.subTitle = new Title("2024");
            chart.xAxis.GenerateMonthsList();
            chart.yAxis.plotLines.Add(new PlotLine() { Value = 50, Width = 2, Color = "#ff0000" });
            chart.tooltip.valueSuffix = " EUR";
            chart.legend = new Legend(Layout.horizontal, HAlign.center, VAlign.bottom, 1);
            chart.series.Add(new Serie() { Name = "Shop", Data = { 1, 2, 3 } });
            chart.series.Add(new Serie() { Name = "Web", Data = { 4, 5 } });

            var json = JObject.Parse(chart.JsonOutput(chart));

            Assert.Equal("sales", (string)json["chartID"]);
            Assert.False((bool)json["credits"]);
            Assert.Equal("Monthly sales", (string)json["title"]["text"]);
            // No x was set on the title, so -20 is the Title default.
            Assert.Equal(-20, (double)json["title"]["x"]);
            Assert.Equal("2024", (string)json["subtitle"]["text"]);
            Assert.Equal(12, json["xAxis"]["categories"].Count());
            Assert.Equal("Jan", (string)json["xAxis"]["categories"][0]);
            var lines = json["yAxis"]["plotLines"];
            // The y axis already holds a grey line at 0, width 1, so the added line is the second
            // entry.
            Assert.Equal(new[] { 0, 50 }, lines.Select(l => (int)l["value"]));
            Assert.Equal("#808080", (string)lines[0]["color"]);
            Assert.Equal(1, (int)lines[0]["width"]);
            Assert.Equal(" EUR", (string)json["tooltip"]["valueSuffix"]);
            Assert.Equal("horizontal", (string)json["legend"]["layout"]);
            Assert.Equal("center", (string)json["legend"]["align"]);
            Assert.Equal("bottom", (string)json["legend"]["verticalAlign"]);
            Assert.Equal(1, (int)json["legend"]["borderWidth"]);
            Assert.Equal(new[] { "Shop", "Web" }, json["series"].Select(s => (string)s["name"]));
            Assert.Equal(new[] { 4, 5 }, json["series"][1]["data"].Select(d => (int)d));

            // JsonOutput writes the chart it is given, not the one it is called on: a fresh chart
            // shows the legend defaults vertical, right and middle.
            var legend = JObject.Parse(chart.JsonOutput(new Chart("empty")))["legend"];
            Assert.Equal("vertical", (string)legend["layout"]);
            Assert.Equal("right", (string)legend["align"]);
            Assert.Equal("middle", (string)legend["verticalAlign"]);
        }

        [Fact]
        public void XAxisGeneratesCategoryLists()
        {
            var axis = new XAxis();
            axis.GenerateMonthsList();
            Assert.Equal(new[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" }, axis.Categories);
            // Passing true reverses the order, Dec first.
            axis.GenerateMonthsList(true);
            Assert.Equal("Dec", axis.Categories.First());
            Assert.Equal("Jan", axis.Categories.Last());

            // Each Generate call replaces the whole list; the day, hour and minute lists count
            // from 1, so hours run 1 to 24 and minutes 1 to 60.
            axis.GenerateDaysList();
            Assert.Equal(Enumerable.Range(1, 31).Select(i => i.ToString()), axis.Categories);
            axis.GenerateHoursList();
            Assert.Equal(Enumerable.Range(1, 24).Select(i => i.ToString()), axis.Categories);
            axis.GenerateMinutesList();
            Assert.Equal(Enumerable.Range(1, 60).Select(i => i.ToString()), axis.Categories);
        }
    }
}
