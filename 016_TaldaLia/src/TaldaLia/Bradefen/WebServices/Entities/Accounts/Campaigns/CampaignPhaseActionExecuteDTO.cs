#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        /// <summary>
        /// Whether one action has run for one participant or contact. The properties lack
        /// DataMember, so the DataContract serializer does not send them.
        /// </summary>
        [DataContract]
        public class CampaignPhaseActionExecuteDTO : BaseDTO
        {
                public virtual int CampaignPhaseActionI3D { get; set; }
                public virtual int CampaignParticipantI3D { get; set; }
                public virtual int? AccountAddressContactI3D { get; set; }
                public virtual bool IsExecuted { get; set; }
        }
}
