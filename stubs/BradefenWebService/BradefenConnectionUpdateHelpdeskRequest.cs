// Stand-in for the client of the separate bradefen Web-Service (a server program whose protocol is not in this code):
// the contract type of its RiverDivo interface that asks it to change a helpdesk. Only the members the server's code sets.
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Interface.RiverDivo
{
    [DataContract]
    public class BradefenConnectionUpdateHelpdeskRequest
    {
        [DataMember]
        public int HelpdeskI3D { get; set; }

        [DataMember]
        public bool UpdateDescription { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
