/*
 * Response wrapper that lists employee-to-department mappings in Result along with TotalRecords,
 * CurrentPage and EntriesPerPage.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringDepartmentEmployeeMappingResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// Items reference their parent mapping by DepartmentMappingI3D rather than by nesting.
        /// </summary>
        [DataMember]
        public IList<MonitoringDepartmentEmployeeMappingDTO> Result { get; set; }
    }
}
