/*
 * Stores storage access credentials for one customer: a display name, an email, and an access key
 * with its secret key, all as plain strings.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Comet
{
    [DataContract]
    public class WasabiCredentialsDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string AccessKey { get; set; }

        [DataMember]
        public string SecretKey { get; set; }
    }
}
