/*
 * Response wrapper that holds global notification rows in Result with TotalRecords, CurrentPage
 * and EntriesPerPage.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringGlobalNotificationResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// Each row nests its own notification setting object, which may be null.
        /// </summary>
        [DataMember]
        public IList<MonitoringGlobalNotificationDTO> Result { get; set; }
    }
}
