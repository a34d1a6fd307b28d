/*
 * Data contract linking a mailing, a customer and an advisor through nullable identifiers;
 * nullable reference annotations are enabled for this file.
 */
using System.Runtime.Serialization;
#nullable enable
namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    [DataContract]
    public class MailingParticipationDTO : BaseDTO
    {
        [DataMember]
        public int? MailingI3D { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? AdvisorI3D { get; set; }
    }
}
