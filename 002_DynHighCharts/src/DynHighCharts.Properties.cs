/*
 * Defines the settings classes that Chart serializes, and the enums used by Legend. Values are
 * given as fields or constructor defaults. Some fields get a JSON name from JsonProperty, and the
 * rest keep their C# name. XAxis helpers fill the category labels. Legend turns its enum choices
 * into strings before serialization.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using DynHighCharts.Enums;

namespace DynHighCharts
{
    namespace Properies
    {
        #region TITLE
        /// <summary>
        /// Both constructors and the field initializers set X to -20, so every title serializes
        /// with "x": -20 unless it is changed later.
        /// </summary>
        public class Title
        {
            [JsonProperty(PropertyName = "text")]
            public string Text = "";
            [JsonProperty(PropertyName = "x")]
            public double X = -20;

            public Title()
            {
                Text = "";
                X = -20;
            }
            public Title(string titleText)
            {
                Text = titleText;
                X = -20;
            }
        }
        #endregion

        #region SERIE
        public class Serie
        {
            [JsonProperty(PropertyName = "name")]
            public string Name;
            [JsonProperty(PropertyName = "data")]
            public List<int> Data = new List<int>();
        }
        #endregion

        #region XAXIS
        /* Read more at: http://api.highcharts.com/highcharts#xAxis */

        public class XAxis
        {
            [JsonProperty(PropertyName = "categories")]
            public List<string> Categories = new List<string>();

            /// <summary>
            /// Calls the overload with reverse false, so the labels run from "Jan" to "Dec".
            /// </summary>
            public void GenerateMonthsList()
            {
                GenerateMonthsList(false);
            }
            /// <summary>
            /// Builds a new list and replaces Categories, so earlier categories are discarded
            /// rather than appended to. With reverse true, the first label is "Dec".
            /// </summary>
            public void GenerateMonthsList(bool reverse)
            {
                List<string> lm = new List<string>();
                lm.Add("Jan");
                lm.Add("Feb");
                lm.Add("Mar");
                lm.Add("Apr");
                lm.Add("May");
                lm.Add("Jun");
                lm.Add("Jul");
                lm.Add("Aug");
                lm.Add("Sep");
                lm.Add("Oct");
                lm.Add("Nov");
                lm.Add("Dec");

                if (reverse) { lm.Reverse(); }
                this.Categories = lm;
            }
            public void GenerateDaysList()
            {
                GenerateDaysList(false);
            }
            public void GenerateDaysList(bool reverse)
            {
                List<string> ld = new List<string>();
                // Upper bound is exclusive, so this yields "1" to "31", 31 labels.
                for (int i = 1; i < 32; i++)
                { ld.Add(i.ToString()); }
                if (reverse) { ld.Reverse(); }
                this.Categories = ld;
            }

            public void GenerateHoursList()
            {
                GenerateHoursList(false);
            }
            public void GenerateHoursList(bool reverse)
            {
                List<string> lh = new List<string>();
                // The upper bound is exclusive, so this gives "1" to "24", which is 24 labels with
                // no "0".
                for (int i = 1; i < 25; i++)
                { lh.Add(i.ToString()); }
                if (reverse) { lh.Reverse(); }
                this.Categories = lh;
            }

            public void GenerateMinutesList()
            {
                GenerateMinutesList(false);
            }
            public void GenerateMinutesList(bool reverse)
            {
                List<string> lm = new List<string>();
                // This gives "1" to "60", which is 60 labels, again starting at 1 rather than 0.
                for (int i = 1; i < 61; i++)
                { lm.Add(i.ToString()); }
                if (reverse) { lm.Reverse(); }
                this.Categories = lm;
            }
        }
        #endregion

        #region YAXIS
        public class YAxis
        {
            public Title title = new Title();
            public List<PlotLine> plotLines = new List<PlotLine>();
            public YAxis()
            {
                // Every new YAxis starts with one gray plot line at 0 and width 1. The initializer
                // sets the same values that PlotLine's constructor already sets.
                this.plotLines.Add(new PlotLine() { Value = 0, Width = 1, Color = "#808080" });
            }
        }
        #endregion

        #region PLOTLINE
        public class PlotLine
        {
            [JsonProperty(PropertyName = "value")]
            public int Value;
            [JsonProperty(PropertyName = "width")]
            public int Width;
            [JsonProperty(PropertyName = "color")]
            public string Color;

            public PlotLine()
            {
                Value = 0;
                Width = 1;
                Color = "#808080";
            }
        }
        #endregion

        #region TOOLTIP
        public class Tooltip
        {
            /// <summary>
            /// Has no JsonProperty, so it serializes as "valueSuffix". It is empty unless set.
            /// </summary>
            public string valueSuffix = "";
        }
        #endregion

        #region LEGEND
        public class Legend
        {
            [JsonProperty(PropertyName = "layout")]
            public string layout;
            [JsonProperty(PropertyName = "align")]
            public string hAlign;
            [JsonProperty(PropertyName = "verticalAlign")]
            public string vAlign;
            /// <summary>
            /// Without JsonProperty, this is emitted as "borderWidth" from the field name itself.
            /// </summary>
            public int borderWidth;

            public Legend()
            {
                this.borderWidth = 0;
                // An enum's ToString gives the member name, so the JSON gets "vertical", "right"
                // and "middle", not numbers.
                this.layout = Layout.vertical.ToString();
                this.hAlign = HAlign.right.ToString();
                this.vAlign = VAlign.middle.ToString();
            }

            /// <summary>
            /// Lets a caller pick each legend setting. The enum names become the serialized strings
            /// in the same way.
            /// </summary>
            public Legend(Layout _layout, HAlign _hAlign, VAlign _vAlign, int _borderwidth)
            {
                this.borderWidth = _borderwidth;
                this.layout = _layout.ToString();
                this.hAlign = _hAlign.ToString();
                this.vAlign = _vAlign.ToString();
            }
        }
        #endregion
    }

    namespace Enums
    {
        /// <summary>
        /// Only member names reach the JSON through ToString, so the numeric values do not affect
        /// the output. Renaming a member changes the emitted string.
        /// </summary>
        public enum Layout
        {
            vertical = 0,
            horizontal = 1
        }

        public enum VAlign
        {
            /// <summary>
            /// Defaults to middle
            /// </summary>
            top = 0,
            middle = 1,
            bottom = 2,
        }

        public enum HAlign
        {
            left = 0,
            center = 1,
            right = 2,
        }
    }
}
