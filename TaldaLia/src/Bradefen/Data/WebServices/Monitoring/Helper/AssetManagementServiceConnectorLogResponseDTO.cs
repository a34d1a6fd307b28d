/*
 * Paged service connector log response with detailed log entries in Result and overview entries in
 * OverviewResult, plus the total record count, current page and page size.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    public class AssetManagementServiceConnectorLogResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public IList<AssetManagementServiceConnectorLogDTO> Result { get; set; }

        [DataMember]
        public IList<AssetManagementServiceConnectorLogOverviewDTO> OverviewResult { get; set; }
    }
}
