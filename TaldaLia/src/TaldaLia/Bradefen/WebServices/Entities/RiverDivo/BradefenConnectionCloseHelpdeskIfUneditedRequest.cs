/*
 * Request naming a helpdesk by HelpdeskI3D, with a HelpdeskStateI3D that may be left null.
 */
using System.Runtime.Serialization;

#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionCloseHelpdeskIfUneditedRequest
    {
        [DataMember]
        public int HelpdeskI3D { get; set; }

        [DataMember]
        public int? HelpdeskStateI3D { get; set; }
    }
}
