/*
 * Describes one mailbox database on a server, linked upward by ExServerI3D, and holds its
 * mailboxes in AssetManagementExMailboxs; it is the middle level between
 * AssetManagementExServerDTO and AssetManagementExMailboxDTO.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementExMailboxDatabaseDTO : BaseDTO
    {
        [DataMember]
        public virtual int ExServerI3D { get; set; }
        [DataMember]
        public string IdentityValue { get; set; }
        /// <summary>
        /// Size and quota values are strings, so they are carried as received and are not compared
        /// or converted here.
        /// </summary>
        [DataMember]
        public string DatabaseSize { get; set; }
        [DataMember]
        public string IssueWarningQuota { get; set; }
        [DataMember]
        public string ServerName { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string ProhibitSendQuota { get; set; }
        [DataMember]
        public string ProhibitSendReceiveQuota { get; set; }
        [DataMember]
        public string PublicFolderDatabase { get; set; }
        [DataMember]
        public string GuidIdentifier { get; set; }
        /// <summary>
        /// This list is null until assigned, since it has no initializer.
        /// </summary>
        [DataMember]
        public IList<AssetManagementExMailboxDTO> AssetManagementExMailboxs { get; set; }
    }
}
