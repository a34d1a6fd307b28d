/*
 * Repeats the SNMP result row's fields up to SnmpOidI3D, but in place of customer, device and
 * check details it carries ProviderName, ProviderCode and ServiceName. Date is nullable, while the
 * int ids read 0 when unset.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCheckSnmpResultOverview : BaseEntity
    {
        [DataMember]
        public int CheckResultID { get; set; }
        [DataMember]
        public int CheckConfigurationID { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string Resolved { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public string ActualResultValue { get; set; }
        [DataMember]
        public string OriginalValue { get; set; }
        [DataMember]
        public int SnmpOidI3D { get; set; }
        [DataMember]
        public string ProviderName { get; set; }
        [DataMember]
        public string ProviderCode { get; set; }
        [DataMember]
        public string ServiceName { get; set; }
    }
}
