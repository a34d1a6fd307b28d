using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents SNMP check status reports
    /// </summary>
    [DataContract]
    public class AssetManagementSnmpCheckStatusReportsDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Provider code
        /// </summary>
        [DataMember]
        public string ProviderCode { get; set; }

        /// <summary>
        /// Provider name
        /// </summary>
        [DataMember]
        public virtual string ProviderName { get; set; }

        /// <summary>
        /// Check status
        /// </summary>
        [DataMember]
        public int CheckStatus { get; set; }

        /// <summary>
        /// Date and time of the last action
        /// </summary>
        [DataMember]
        public DateTime? LastActionDate { get; set; }

        /// <summary>
        /// Result of the last action
        /// </summary>
        [DataMember]
        public string LastActionResult { get; set; }

        /// <summary>
        /// Status indicator
        /// </summary>
        [DataMember]
        public int? CheckStatusIndicator { get; set; }
    }
}
