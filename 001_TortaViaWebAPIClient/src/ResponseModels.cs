/*
 * Reply shapes the client reads back; the portal fills both list types by deserializing the same
 * data.json, so Apps and DBChanges are the keys that file must hold.
 */
using System;
using System.Collections.Generic;

namespace TortaVia.WebAPI.ResponseModels
{
    namespace APIAppResponseModels
    {
        #region APPS
        public class GetAppByID
        {
            public long Id { get; set; }
            public Guid GUID { get; set; }
            public string Title { get; set; }
        }

        /// <summary>
        /// Same three fields as GetAppByID, so a by-GUID reply reads like a by-id one.
        /// </summary>
        public class GetAppByGUID : GetAppByID
        {
        }

        public class GetAppsList
        {
            public List<GetAppByID> Apps { get; set; }
        }
        #endregion
    }

    namespace APIDBChangesResponseModels
    {
        #region DBCHANGES
        public class GetDBChangeByID
        {
            public long Id { get; set; }
            public string Title { get; set; }
        }

        public class GetDBChangesList
        {
            public List<GetDBChangeByID> DBChanges { get; set; }
        }
        #endregion
    }
}
