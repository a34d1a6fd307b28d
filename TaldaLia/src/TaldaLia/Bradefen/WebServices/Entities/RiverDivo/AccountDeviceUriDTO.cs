/*
 * Holds one URI of an account device, tagged with a kind and linked through AccountDeviceI3D, for
 * data-contract serialization.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class AccountDeviceUriDTO : BaseDTO
    {
        [DataMember]
        public int AccountDeviceI3D { get; set; }

        [DataMember]
        public AccountDeviceUriKind Kind { get; set; }

        [DataMember]
        public string Uri { get; set; }
    }
}
