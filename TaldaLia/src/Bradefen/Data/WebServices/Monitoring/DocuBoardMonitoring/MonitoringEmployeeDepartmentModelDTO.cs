/*
 * Department entry with a name, an optional selection flag and its employees, each of which has
 * its own selection flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringEmployeeDepartmentModelDTO
    {
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Nullable, so it has three states: true, false and unset.
        /// </summary>
        [DataMember]
        public bool? IsSelected { get; set; }

        [DataMember]
        public IList<MonitoringEmployeeModelDTO> Employees { get; set; }
    }
}
