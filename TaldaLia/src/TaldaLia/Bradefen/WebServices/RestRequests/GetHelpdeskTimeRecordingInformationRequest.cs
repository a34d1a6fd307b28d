/*
 * Request body with optional helpdesk and employee I3Ds; both start as null, which is also their
 * default.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetHelpdeskTimeRecordingInformationRequest
    {
        [DataMember]
        public int? HelpdeskI3D { get; set; } = null;
        [DataMember]
        public int? EmployeeI3D { get; set; } = null;
    }
}
