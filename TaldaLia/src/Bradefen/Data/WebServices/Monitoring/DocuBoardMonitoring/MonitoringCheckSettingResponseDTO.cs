/*
 * Response wrapper that returns check settings in Result alongside the paging counts describing
 * them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringCheckSettingResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// Null until the sender assigns it.
        /// </summary>
        [DataMember]
        public IList<MonitoringCheckSettingDTO> Result { get; set; }
    }
}
