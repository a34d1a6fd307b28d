/*
 * Holds the endpoint URL, an access token and an on/off switch for one connection.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Cvisio
{
    [DataContract]
    public class CvisioSettingsDTO : BaseDTO
    {
        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
