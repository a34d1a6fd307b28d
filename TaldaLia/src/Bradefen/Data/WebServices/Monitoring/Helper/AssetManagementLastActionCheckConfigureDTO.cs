/*
 * Carries three optional check intervals and five integer settings tied to service connector logs
 * and check result tables.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    public class AssetManagementLastActionCheckConfigureDTO
    {
        /// <summary>
        /// Nullable, so an unset value stays distinct from an explicit 0; the same holds for
        /// WarningInterval and ErrorInterval.
        /// </summary>
        [DataMember]
        public int? OkInterval { get; set; }

        [DataMember]
        public int? WarningInterval { get; set; }

        [DataMember]
        public int? ErrorInterval { get; set; }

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
