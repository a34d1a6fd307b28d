/*
 * Options for forwarding a ticket to an optional department and a list of employee I3Ds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareForwardTicketOptionsDTO : SelfCareActionOptionsDTO
    {
        [DataMember()]
        public int? DepartmentI3D { get; set; }

        /// <summary>
        /// Starts empty when built in code; DataContractSerializer skips initializers, so after
        /// deserialization it holds only what the payload carried.
        /// </summary>
        [DataMember()]
        public List<int> ForwardToEmployeeI3Ds { get; set; } = new List<int>();
    }
}
