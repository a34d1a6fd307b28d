/*
 * Response wrapper that returns departments with their employees, plus one notification setting
 * object for the whole response, alongside the paging counts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringEmployeeDepartmentResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// A single object for the whole response, not one per department in Result.
        /// </summary>
        [DataMember]
        public MonitoringApplicationNotificationSettingDTO MonitoringApplicationNotificationSetting { get; set; }

        [DataMember]
        public IList<MonitoringEmployeeDepartmentModelDTO> Result { get; set; }
    }
}
