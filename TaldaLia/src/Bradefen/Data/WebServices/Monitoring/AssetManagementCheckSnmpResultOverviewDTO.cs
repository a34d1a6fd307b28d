/*
 * Slim Snmp result row as a data contract. Like AssetManagementCheckResultOverviewDTO it holds the
 * outcome fields and ServiceName, but it has no DeviceI3D and adds CheckResultID, SnmpOidI3D,
 * ProviderName and ProviderCode.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCheckSnmpResultOverviewDTO : BaseDTO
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
        /// <summary>
        /// ProviderName and ProviderCode are strings with no initializer, so they stay null unless
        /// set.
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }
        [DataMember]
        public string ProviderCode { get; set; }
        [DataMember]
        public string ServiceName { get; set; }
    }
}
