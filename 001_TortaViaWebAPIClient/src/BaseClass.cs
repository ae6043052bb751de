using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace TortaVia.WebAPI.Client
{
    /// <summary>
    /// Base of the sub-clients: holds the portal's base address and posts JSON to it.
    /// </summary>
    public class BaseClass
    {
        public string BaseURI { get; set; }

        /// <summary>
        /// POSTs the JSON as application/json to uri resolved against BaseURI (an absolute uri goes
        /// as it is) and returns the reply body.
        /// </summary>
        protected async Task<string> HttpPost(string uri, string json)
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(this.BaseURI);
                var response = await client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"));
                return await response.Content.ReadAsStringAsync();
            }
        }
    }
}
