/*
 * Holds eight integer settings for transaction thresholds and for logs and check tables. It does
 * not derive from BaseEntity, and no unit or range is set for any value here.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementConfigurationSetting
    {
        /// <summary>
        /// The three LastTransaction values are independent ints; this class does not enforce any
        /// order between the Ok, Warning and Error values.
        /// </summary>
        [DataMember]
        public int OkLastTransaction { get; set; }

        [DataMember]
        public int WarningLastTransaction { get; set; }

        [DataMember]
        public int ErrorLastTransaction { get; set; }

        [DataMember]
        public int ServiceConnectorInfoLogs { get; set; }

        [DataMember]
        public int ServiceConnectorErrorLogs { get; set; }

        [DataMember]
        public int CheckResultsTableData { get; set; }

        [DataMember]
        public int CheckResultsHistoryTableData { get; set; }

        [DataMember]
        public int CheckErrorLogsTableData { get; set; }
    }
}
