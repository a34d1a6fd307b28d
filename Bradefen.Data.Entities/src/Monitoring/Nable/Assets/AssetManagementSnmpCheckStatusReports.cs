/*
 * Holds one row of an SNMP check status report: the provider, the check status, the last action
 * with its date and result, an optional indicator and a total record count.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementSnmpCheckStatusReports : BaseEntity
    {
        #region Properties

        [DataMember]
        public string ProviderCode { get; set; }

        /// <summary>
        /// The only virtual member of this class.
        /// </summary>
        [DataMember]
        public virtual string ProviderName { get; set; }

        [DataMember]
        public int CheckStatus { get; set; }

        [DataMember]
        public DateTime? LastActionDate { get; set; }

        [DataMember]
        public string LastActionResult { get; set; }

        /// <summary>
        /// Nullable, unlike CheckStatus, so a row can lack an indicator while always having a
        /// status.
        /// </summary>
        [DataMember]
        public int? CheckStatusIndicator { get; set; }

        /// <summary>
        /// Stored on each row rather than on a wrapper, so every row of one result carries the
        /// count.
        /// </summary>
        [DataMember]
        public int TotalRecordCount { get; set; }
        #endregion
    }
}
