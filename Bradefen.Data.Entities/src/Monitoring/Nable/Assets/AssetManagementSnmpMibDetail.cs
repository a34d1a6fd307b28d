using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the mibdetail information custom choosen by the customer
    /// </summary>
    public class AssetManagementSnmpMibDetail : BaseEntity
    {
        /// <summary>
        /// Get / Set Provider Name
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// Get / Set Provider Code
        /// </summary>
        [DataMember]
        public string ProviderCode { get; set; }

        /// <summary>
        /// Get / Set Service Name
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Get / Set Created By
        /// </summary>
        [DataMember]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Get / Set Created Date
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Get / Set Changed By
        /// </summary>
        [DataMember]
        public string ChangedBy { get; set; }

        /// <summary>
        /// Get / Set Changed Date
        /// </summary>
        [DataMember]
        public DateTime? ChangedDate { get; set; }

        /// <summary>
        /// Get/Set IsActive
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Get/Set SnmpMibDetail Description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Get/Set Snmp Mib OID Details
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibOidDetail> SnmpMibOidDetails { get; set; }
        
    }
}
