/*
 * Groups a campaign with its related records in one message: participants, their contact persons,
 * employees, decision template texts and phases, each as a flat list. The lists are linked only
 * through the key fields inside each DTO, not by nesting.
 */
#nullable disable
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class SuperCampaignDTO
        {

                /// <summary>
                /// Every list starts empty so building code can add to them directly, while
                /// Campaign stays null. On deserialization this constructor does not run, so a list
                /// missing from the message comes back null.
                /// </summary>
                public SuperCampaignDTO()
                {
                        CampaignParticipants = new List<CampaignParticipantDTO>();
                        CampaignParticipantContactPersons = new List<CampaignParticipantContactPersonDTO>();
                        Employees = new List<CampaignEmployeesDTO>();
                        CampaignDecisionTemplateTexts = new List<CampaignDecisionTemplateTextDTO>();
                        CampaignPhases = new List<CampaignPhaseDTO>();
                }

                [DataMember]
                public CampaignDTO Campaign { get; set; }
                [DataMember]
                public List<CampaignParticipantDTO> CampaignParticipants { get; set; }
                [DataMember]
                public List<CampaignParticipantContactPersonDTO> CampaignParticipantContactPersons { get; set; }
                [DataMember]
                public List<CampaignEmployeesDTO> Employees { get; set; }
                [DataMember]
                public List<CampaignDecisionTemplateTextDTO> CampaignDecisionTemplateTexts { get; set; }
                [DataMember]
                public List<CampaignPhaseDTO> CampaignPhases { get; set; }
        }
}
