/*
 * Employee entry with an identifier, a full name and a nullable selection flag that can be true,
 * false or unset.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringEmployeeModelDTO
    {
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public bool? IsSelected { get; set; }
    }
}
