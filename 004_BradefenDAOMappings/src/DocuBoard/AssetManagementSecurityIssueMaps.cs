using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.DAO.Mappings.DocuBoard;

/// <summary>
/// A security finding of a device: table AssetManagementSecurityIssues (update script 50893; CveID from the statement
/// AssetManagementSecurityIssuesAddCveID); the other columns carry the names of the properties. The CVE application and
/// link lists are not mapped: nothing in the build reads them.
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
    }
}
