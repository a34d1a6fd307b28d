/*
 * Links one employee to one campaign, with an optional participant key and the flags IsAdmin and
 * CanOnlySeeOwn. The class enforces no rule between the flags, so any combination arrives as sent.
 */
#nullable disable
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class CampaignEmployeesDTO : BaseDTO
        {
                [DataMember]
                public int EmployeeI3D { get; set; }
                [DataMember]
                public int CampaignI3D { get; set; }
                [DataMember]
                public int? CampaignParticipantI3D { get; set; }
                [DataMember]
                public bool IsAdmin { get; set; }
                [DataMember]
                public bool CanOnlySeeOwn { get; set; }
        }
}
