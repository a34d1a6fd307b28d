/*
 * Stores one text per campaign decision kind; CampaignI3D is nullable, so a text may have no
 * campaign.
 */
using Bradefen.Interfaces.Accounts.Campaigns;

namespace Bradefen.Data.Entities.Accounts.Campaigns
{
    public class CampaignDecisionTemplateText : BaseEntity
    {
        public virtual int? CampaignI3D { get; set; }
        public virtual CampaignDecisionKind CampaignDecisionKind { get; set; }
        public virtual string Text { get; set; }
    }
}
