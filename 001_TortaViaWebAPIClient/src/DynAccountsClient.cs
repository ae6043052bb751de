/*
 * Holds only a base URI for account calls and defines no requests.
 */
namespace TortaVia.WebAPI.Client
{
    public class DynAccountsClient : BaseClass
    {
        public DynAccountsClient(string baseuri)
        {
            this.BaseURI = baseuri;
        }
    }
}
