/*
 * Maps the CampaignDecisionTemplateText entity to the CampaignDecisionTemplateTexts table with
 * FluentNHibernate, binding each property to a column of the same name.
 */
using Bradefen.Data.Entities.Accounts.Campaigns;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts.Campaigns
{
    public class CampaignDecisionTemplateTextMaps : ClassMap<CampaignDecisionTemplateText>
    {
        public CampaignDecisionTemplateTextMaps()
        {
            Table("CampaignDecisionTemplateTexts");

            Id(m => m.I3D).Column("I3D");
            Map(m => m.CampaignI3D).Column("CampaignI3D").Nullable();
            // CustomType<int>() makes NHibernate read and write this value as an integer column.
            Map(m => m.CampaignDecisionKind).Column("CampaignDecisionKind").CustomType<int>();
            Map(m => m.Text).Column("Text").Length(1000);
        }
    }
}
