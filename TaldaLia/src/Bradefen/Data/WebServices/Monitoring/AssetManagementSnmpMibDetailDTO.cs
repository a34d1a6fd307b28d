/*
 * Describes one SNMP MIB provider entry: provider name and code, service, audit fields, active
 * flag, provider type and the list of OID details that belong to it.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSnmpMibDetailDTO : BaseDTO
    {
        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string ProviderCode { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedDate is non-nullable and reads DateTime.MinValue until set. ChangedDate is null
        /// when unset.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public string ChangedBy { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Null until assigned, so callers must check before walking the OID details.
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibOidDetailDTO> SnmpMibOidDetails { get; set; }
        [DataMember]
        public SnmpMibProviderTypes SnmpMibProviderType { get; set; }
    }
}
