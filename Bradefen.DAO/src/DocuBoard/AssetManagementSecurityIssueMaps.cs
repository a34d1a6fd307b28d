using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.DAO.Mappings.DocuBoard;

/// <summary>
/// A security finding of a device: table AssetManagementSecurityIssues (update script 50893 indexes its DeviceI3D, 10178
/// adds CveID), the other columns after the properties. Its CVE applications and reference links are saved with it, on
/// tables chosen here after their classes (AssetManagementCveSecurityIssueApplications, ...ReferenceLinks), the issue's
/// key in their SecurityIssueI3D; no foreign key, as the issues are deleted by query, which does not reach the lists.
/// </summary>
public class AssetManagementSecurityIssueMaps : BaseMaps<AssetManagementSecurityIssue>
{
    public AssetManagementSecurityIssueMaps()
    {
        Table("AssetManagementSecurityIssues");
        Map(x => x.DeviceI3D);
        Map(x => x.CustomerI3D);
        Map(x => x.ApplicationI3D);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.ExternalEntryID);
        Map(x => x.ExternalEntryIDKind).CustomType<ExternalEntryIDKind>();
        Map(x => x.CveID);
        Map(x => x.AccessComplexity);
        Map(x => x.AccessVector);
        Map(x => x.Authentication);
        Map(x => x.ConfidentialityImpact);
        Map(x => x.AvailabilityImpact);
        Map(x => x.IntegrityImpact);
        Map(x => x.Score).Nullable();
        Map(x => x.Source);
        Map(x => x.GenerationDate).Nullable();
        HasMany(x => x.CveSecurityIssueApplications).KeyColumn("SecurityIssueI3D").ForeignKeyConstraintName("none").Cascade.AllDeleteOrphan();
        HasMany(x => x.CveSecurityIssueReferenceLinks).KeyColumn("SecurityIssueI3D").ForeignKeyConstraintName("none").Cascade.AllDeleteOrphan();
    }
}

/// <summary>
/// Its issue's key is written by the issue's list.
/// </summary>
public class AssetManagementCveSecurityIssueApplicationMaps : BaseMaps<AssetManagementCveSecurityIssueApplication>
{
    public AssetManagementCveSecurityIssueApplicationMaps()
    {
        Table("AssetManagementCveSecurityIssueApplications");
        Map(x => x.SecurityIssueI3D).Not.Insert().Not.Update();
        Map(x => x.CveEntryID);
        Map(x => x.Application);
        Map(x => x.Version);
        Map(x => x.Publisher);
    }
}

/// <summary>
/// Its issue's key is written by the issue's list.
/// </summary>
public class AssetManagementCveSecurityIssueReferenceLinkMaps : BaseMaps<AssetManagementCveSecurityIssueReferenceLink>
{
    public AssetManagementCveSecurityIssueReferenceLinkMaps()
    {
        Table("AssetManagementCveSecurityIssueReferenceLinks");
        Map(x => x.SecurityIssueI3D).Not.Insert().Not.Update();
        Map(x => x.CveEntryID);
        Map(x => x.Link).Length(int.MaxValue);
        Map(x => x.Description).Length(int.MaxValue);
    }
}
