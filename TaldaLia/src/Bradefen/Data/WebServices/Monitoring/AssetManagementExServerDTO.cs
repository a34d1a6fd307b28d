/*
 * Top of the mail-server tree sent through the data-contract service: one server per customer and
 * optional site, with name, domain and identity strings. Its mailbox databases are nested below
 * it, and each of them nests its mailboxes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementExServerDTO : BaseDTO
    {
        [DataMember]
        public virtual int CustomerI3D { get; set; }
        [DataMember]
        public int? CustomerSiteI3D { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Domain { get; set; }
        [DataMember]
        public string OrganizationalUnit { get; set; }
        [DataMember]
        public string IdentityValue { get; set; }
        [DataMember]
        public string GuidIdentifier { get; set; }
        /// <summary>
        /// This is null when no update time was set.
        /// </summary>
        [DataMember]
        public DateTime? LastUpdate { get; set; }
        [DataMember]
        public IList<AssetManagementExMailboxDatabaseDTO> AssetManagementExMailboxDatabases { get; set; }
    }
}
