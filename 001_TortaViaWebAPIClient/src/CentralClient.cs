/*
 * Bundles one client per API area, all built against the same base URL; setting BaseUrl rebuilds
 * every client.
 */
namespace TortaVia.WebAPI.Client
{
    public class CentralClient
    {
        public StatisticsClient Statistics;
        public AppsClient Apps;
        public DynAccountsClient DynAccounts;
        public DBChangesClient DBChanges;

        /// <summary>
        /// Default address used until BaseUrl is assigned.
        /// </summary>
        private string baseUrl = "http://localhost/TortaVia.WebPortal/";
        public string BaseUrl
        {
            get { 
                return baseUrl; }
            set
            {
                baseUrl = value;
                // Replaces all four client objects, so references taken earlier still point at the
                // old URL.
                ReInitiate();
            }
        }

        public CentralClient()
        {
            ReInitiate();
        }

        void ReInitiate()
        {
            Statistics = new StatisticsClient(baseUrl);
            Apps = new AppsClient(BaseUrl);
            DynAccounts = new DynAccountsClient(baseUrl);
            DBChanges = new DBChangesClient(baseUrl);
        }
    }
}
