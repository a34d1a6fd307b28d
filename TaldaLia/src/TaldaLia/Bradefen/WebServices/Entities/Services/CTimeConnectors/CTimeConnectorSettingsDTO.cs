/*
 * Connection settings for syncing with CTime: an on/off flag, the service URL, app and company
 * GUIDs kept as strings, and an optional start date.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Services.CTimeConnectors
{
    [DataContract()]
    public class CTimeConnectorSettingsDTO
    {
        [DataMember()]
        public bool IsSyncActive { get; set; }

        [DataMember()]
        public string CTimeUrl { get; set; }

        [DataMember()]
        public string CTimeAppGuid { get; set; }

        [DataMember()]
        public string CTimeCompanyGuid { get; set; }

        [DataMember()]
        public DateTime? StartDate { get; set; }
    }
}
