/*
 * Pairs a user string with a participation flag in a data contract built on BaseLongDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.TwoFactor.DTOs
{
    [DataContract]
    public class TwinverifyMspParticipationDTO : BaseLongDTO
    {
        [DataMember]
        public string User { get; set; }

        [DataMember]
        public bool IsParticipating { get; set; }
    }
}
