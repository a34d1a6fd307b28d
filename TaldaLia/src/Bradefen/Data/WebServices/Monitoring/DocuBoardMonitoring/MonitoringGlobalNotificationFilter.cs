/*
 * Lookup filter for global notification rows by record, department or employee; DepartmentI3D is
 * nullable so it can be left out.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringGlobalNotificationFilter
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int? DepartmentI3D { get; set; }

        [DataMember]
        public virtual int EmployeeI3D { get; set; }
    }
}
