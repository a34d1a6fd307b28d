/*
 * Carries SupRemo settings: flags about setting one's own password and about permission requests
 * on workstations and terminal servers, plus download links.
 */
using Bradefen.Interfaces.SupRemo;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SupRemo
{
    [DataContract]
    public class SupRemoSettingsDTO : BaseDTO
    {
        [DataMember]
        public bool AllowSetOwnPassword { get; set; }

        [DataMember]
        public string SupRemoDownloadLink { get; set; }

        [DataMember]
        public bool RequestPermissionWorkstation { get; set; }

        [DataMember]
        public bool RequestPermissionTerminalServer { get; set; }

        /// <summary>
        /// Unlike the two string DownloadLink members, this one holds a bool.
        /// </summary>
        [DataMember]
        public bool SupRemoGuestDownloadLink { get; set; }

        [DataMember]
        public string SupRemoConnectorDownloadLink { get; set; }
    }
}
