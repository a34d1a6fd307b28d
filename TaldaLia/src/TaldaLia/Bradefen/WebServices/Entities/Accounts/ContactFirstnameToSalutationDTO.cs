/*
 * Maps a first name to a salutation reference together with how often that pairing occurs.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class ContactFirstnameToSalutationDTO
    {
        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public int SalutationI3D { get; set; }

        [DataMember]
        public int SalutationCount { get; set; }
    }
}
