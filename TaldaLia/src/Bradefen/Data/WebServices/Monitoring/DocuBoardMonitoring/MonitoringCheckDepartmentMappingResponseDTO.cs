/*
 * Response wrapper that pairs a list of department mappings with the counts TotalRecords,
 * CurrentPage and EntriesPerPage.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringCheckDepartmentMappingResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// Its item count is independent of TotalRecords.
        /// </summary>
        [DataMember]
        public IList<MonitoringCheckDepartmentMappingDTO> Result { get; set; }
    }
}
