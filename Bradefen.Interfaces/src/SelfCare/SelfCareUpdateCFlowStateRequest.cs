/*
 * Request contract pairing a required helpdesk id with a nullable CFlowStateI3D.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    [DataContract]
    public class SelfCareUpdateCFlowStateRequest
    {
        [DataMember]
        public int HelpdeskI3D { get; set; }

        [DataMember]
        public int? CFlowStateI3D { get; set; }
    }
}
