/*
 * Carries the Falcon Nest URL together with a token and token secret, all as plain strings.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.FentaLio
{
    [DataContract]
    public class FalconApiSettingsDTO
    {
        [DataMember]
        public string FalconNestUrl { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public string TokenSecret { get; set; }
    }
}
