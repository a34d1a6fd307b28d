/*
 * Request body with a mandant I3D given as a plain int and an optional branch I3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class NumberGroupsRequest
    {
        [DataMember]
        public int MandantI3D { get; set; }
        [DataMember]
        public int? BranchI3D { get; set; }
    }
}
