/*
 * Response wrapper for child map entries: Result holds the rows and the three int members hold the
 * paging counts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringCheckTemplateToChildMapResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// Null unless the sender fills it.
        /// </summary>
        [DataMember]
        public IList<MonitoringCheckTemplateToChildMapDTO> Result { get; set; }
    }
}
