/*
 * Ties an employee, a campaign and one participant to a color string and a hint text. Unlike most
 * of its siblings it does not derive from BaseDTO, and its participant key is not nullable.
 */
#nullable disable
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class CampaignMarkerDTO
        {
                [DataMember]
                public int EmployeeI3D { get; set; }
                [DataMember]
                public int CampaignI3D { get; set; }
                [DataMember]
                public int CampaignParticipantI3D { get; set; }
                [DataMember]
                public string Color { get; set; }
                [DataMember]
                public string Hint { get; set; }
        }
}
