/*
 * Represents one mailbox inside a mailbox database, linked upward by ExMailboxDBI3D. Its
 * statistics, folder statistics and permissions are nested lists, so serializing a mailbox also
 * sends all of those child records.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementExMailboxDTO : BaseDTO
    {
        [DataMember]
        public virtual int ExMailboxDBI3D { get; set; }
        [DataMember]
        public string DatabaseName { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string UserPrincipalName { get; set; }
        [DataMember]
        public string GuidIdentifier { get; set; }
        /// <summary>
        /// The lists have no initializer, so they are null unless filled, and readers must check
        /// them before iterating.
        /// </summary>
        [DataMember]
        public IList<AssetManagementExMailboxStatisticDTO> AssetManagementExMailboxStatistics { get; set; }
        [DataMember]
        public IList<AssetManagementExMailboxFolderStatisticDTO> AssetManagementExMailboxFolderStatistics { get; set; }
        [DataMember]
        public IList<AssetManagementExMailboxPermissionDTO> AssetManagementExMailboxPermissions { get; set; }
    }
}
