/*
 * Builds a chart settings object tree that Newtonsoft.Json turns into JSON. Each section (titles,
 * axes, tooltip, legend, series) is created with defaults, so every section appears in the output
 * even if nothing is set. Only the subtitle is renamed for JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DynHighCharts
{
    #region CHART
    public class Chart
    {
        public string chartID { get; set; }
        /// <summary>
        /// Getter-only and always false, so the JSON always carries "credits": false and callers
        /// cannot turn it on.
        /// </summary>
        public bool credits { get { return false; } }
        
        public Properies.Title title = new Properies.Title();
        
        [JsonProperty(PropertyName = "subtitle")]
        public Properies.Title subTitle = new Properies.Title();

        public Properies.XAxis xAxis = new Properies.XAxis();
        public Properies.YAxis yAxis;

        public Properies.Tooltip tooltip = new Properies.Tooltip();
        public Properies.Legend legend = new Properies.Legend();

        public List<Properies.Serie> series = new List<Properies.Serie>();

        public Chart(string ID)
        {
            this.chartID = ID;
            this.yAxis = new Properies.YAxis();
        }

        /// <summary>
        /// Serializes the argument, not this instance.
        /// </summary>
        public string JsonOutput(Chart model)
        {
            return JsonConvert.SerializeObject(model);
        }
    }
    #endregion
}
