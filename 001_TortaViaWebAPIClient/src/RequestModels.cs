/*
 * Request bodies that the client POSTs as JSON and the portal from Portal.Create binds per route;
 * the two list requests carry no fields, and their routes return the whole list.
 */
using System;

namespace TortaVia.WebAPI.RequestModels
{
    namespace APIAppRequestModels
    {
        #region APPS
        public class GetAppByID
        {
            public long Id { get; set; }
        }

        public class GetAppByGUID
        {
            public Guid GUID { get; set; }
        }

        public class GetAppsList
        {
        }
        #endregion
    }

    namespace APIDBChangesRequestModels
    {
        #region DBCHANGES
        public class GetDBChangeByID
        {
            public long Id { get; set; }
        }

        public class GetDBChangesList
        {
        }
        #endregion
    }
}
