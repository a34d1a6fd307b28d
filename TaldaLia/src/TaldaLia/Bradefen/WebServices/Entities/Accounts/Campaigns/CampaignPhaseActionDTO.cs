#nullable disable
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Interfaces.Accounts.Campaigns;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.Activities;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        /// <summary>
        /// One step in a campaign phase. Which template field is filled depends on PhaseActionType.
        /// </summary>
        [DataContract]
        public class CampaignPhaseActionDTO : BaseDTO
        {
                [DataMember]
                public int CampaignPhaseI3D { get; set; }

                /// <summary>
                /// The order in which the actions are displayed and executed.
                /// </summary>
                [DataMember]
                public int Position { get; set; }

                [DataMember]
                public PhaseActionType PhaseActionType { get; set; }

                /// <summary>
                /// The name for the phase action. 
                /// <para/>
                /// Default names are constructed with the help of the <see cref="PhaseActionType"/>
                /// and the <see cref="ObjectI3D"/>.
                /// </summary>
                [DataMember]
                public string Name { get; set; }

                /// <summary>
                /// An description for the phase action.
                /// <para/>
                /// Overwrites the general description set in a campaign.
                /// </summary>
                [DataMember]
                public string Description { get; set; }

                /// <summary>
                /// With Name and PhaseActionType it helps form the default name. How it is read
                /// depends on the action type.
                /// </summary>
                [DataMember]
                public int? ObjectI3D { get; set; }

                /// <summary>
                /// If the <see cref="PhaseActionType"/> is <see cref="PhaseActionType.SendMail"/> then
                /// this has all the data for the corresponding mail template.
                /// </summary>
                [DataMember]
                public MailTemplateDTO MailTemplate { get; set; }

                /// <summary>
                /// If the <see cref="PhaseActionType"/> is <see cref="PhaseActionType.CreateActivity"/> then
                /// this has all the data for the corresponding activity template.
                /// </summary>
                [DataMember]
                public AccountActivityTemplateDTO ActivityTemplate { get; set; }

                /// <summary>
                /// A flag sent with the action that asks for a receipt to go out by mail.
                /// </summary>
                [DataMember]
                public bool SendReceiptByMail { get; set; }
        }
}
