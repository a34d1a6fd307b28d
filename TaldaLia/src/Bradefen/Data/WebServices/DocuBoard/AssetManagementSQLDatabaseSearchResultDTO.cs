/*
 * Carries one search hit over the service contract. It pairs readable device, instance and
 * database names with the keys of server, instance and database, plus the owning customer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// One database search hit with the keys of its server, instance and database.
    /// </summary>
    [DataContract]
    public class AssetManagementSQLDatabaseSearchResultDTO : BaseDTO
    {
        /// <summary>
        /// A plain int, so a sender that omits it arrives as 0 rather than null.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string DatabaseName { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string InstanceName { get; set; }

        [DataMember]
        public int ServerI3D { get; set; }

        [DataMember]
        public int InstanceI3D { get; set; }

        [DataMember]
        public int DatabaseI3D { get; set; }
    }
}
