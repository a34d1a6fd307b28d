/*
 * Maps the CampaignEmployees entity to dbo.CampaignEmployees with FluentNHibernate, linking an
 * employee to a campaign and storing the IsAdmin and CanOnlySeeOwn columns.
 */
using Bradefen.Data.Entities.Accounts.Campaigns;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts.Campaigns;

public class CampaignEmployeesMaps : ClassMap<CampaignEmployees>
{

    public CampaignEmployeesMaps()
    {

        Schema("dbo");
        Table("CampaignEmployees");

        this.Id(m => m.I3D).Column("I3D");
        this.Map(m => m.EmployeeI3D).Column("EmployeeI3D");
        this.Map(m => m.CampaignI3D).Column("CampaignI3D");
        // This is the only mapping here marked Nullable, so a row may have no participant.
        this.Map(m => m.CampaignParticipantI3D).Column("CampaignParticipantI3D").Nullable();
        this.Map(m => m.IsAdmin).Column("IsAdmin");
        this.Map(m => m.CanOnlySeeOwn).Column("CanOnlySeeOwn");
    }
}
