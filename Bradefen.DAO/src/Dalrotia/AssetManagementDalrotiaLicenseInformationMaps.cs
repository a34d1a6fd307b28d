using Bradefen.Data.Entities.Dalrotia;
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.DAO.Mappings.Dalrotia;

/// <summary>
/// The asset inventory product's licences of a customer: table AssetManagementDalrotiaLicenseInformations (statement
/// AddColumnEmailInAssetManagementDalrotiaLicenseInformations; the other columns carry the names of the properties).
/// </summary>
public class AssetManagementDalrotiaLicenseInformationMaps : BaseMaps<AssetManagementDalrotiaLicenseInformation>
{
    public AssetManagementDalrotiaLicenseInformationMaps()
    {
        Table("AssetManagementDalrotiaLicenseInformations");
        Map(x => x.CustomerI3D);
        Map(x => x.LicenseRuntimeInMonth);
        Map(x => x.LicenseCount);
        Map(x => x.DalrotiaProductID);
        Map(x => x.DalrotiaProductName);
        Map(x => x.ActiveLicenseCount);
        Map(x => x.LicenseKey).Length(int.MaxValue);
        Map(x => x.ExpirationDate);
        Map(x => x.ActivationKind).CustomType<DalrotiaActivationKind>();
        Map(x => x.CurrentLicenseFileHash);
        Map(x => x.Email);
    }
}
