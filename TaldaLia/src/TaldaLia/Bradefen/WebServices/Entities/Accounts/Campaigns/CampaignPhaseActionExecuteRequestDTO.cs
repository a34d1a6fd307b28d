/*
 * Bundles what one phase-action run needs into one message: the action, the participant it applies
 * to, the originating application, and an optional mail template and account activity. It does not
 * derive from BaseDTO.
 */
#nullable disable
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Interfaces.Administration.Environment;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.Activities;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        [DataContract]
        public class CampaignPhaseActionExecuteRequestDTO
        {
                [DataMember]
                public CampaignPhaseActionDTO Action { get; set; }

                [DataMember]
                public CampaignParticipantDTO CampaignParticipant { get; set; }

                [DataMember]
                public CreatedThroughApplication Application { get; set; }

                [DataMember]
                public MailTemplateDTO MailTemplat { get; set; }

                [DataMember]
                public AccountActivityDTO AccountActivity { get; set; }

                public CampaignPhaseActionExecuteRequestDTO()
                {
                        // A request built in code starts with RemoteAccess. The DataContract
                        // serializer does not run constructors, so an incoming request takes
                        // Application from the message instead.
                        Application = CreatedThroughApplication.RemoteAccess;
                }
        }
}
