#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns
{
        /// <summary>
        /// Whether one action has run for one participant or contact. The properties carry
        /// DataMember, so the DataContract serializer sends them.
        /// </summary>
        [DataContract]
        public class CampaignPhaseActionExecuteDTO : BaseDTO
        {
                [DataMember]
                public virtual int CampaignPhaseActionI3D { get; set; }
                [DataMember]
                public virtual int CampaignParticipantI3D { get; set; }
                [DataMember]
                public virtual int? AccountAddressContactI3D { get; set; }
                [DataMember]
                public virtual bool IsExecuted { get; set; }
        }
}
