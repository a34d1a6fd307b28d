/*
 * Response wrapper that holds check-to-template maps in Result with TotalRecords, CurrentPage and
 * EntriesPerPage.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringCheckTemplateMapResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// Its items may themselves carry nested child maps and SNMP return types.
        /// </summary>
        [DataMember]
        public IList<MonitoringCheckTemplateMapDTO> Result { get; set; }
    }
}
