using Bradefen.Data.Entities.Dalrotia;

namespace Bradefen.DAO.Mappings.Dalrotia;

/// <summary>
/// The licence key file hashes of a licence. Names chosen here: the statements name the table "...LicenseHashes"
/// (CreateDalrotiaLicenseHashesTable), the AssetManagement prefix follows the licence table; columns after the properties.
/// </summary>
public class AssetManagementDalrotiaLicenseHashMaps : BaseMaps<AssetManagementDalrotiaLicenseHash>
{
    public AssetManagementDalrotiaLicenseHashMaps()
    {
        Table("AssetManagementDalrotiaLicenseHashes");
        Map(x => x.LicenseInformationI3D);
        Map(x => x.LicenseKeyFileHash);
        Map(x => x.CreationDate);
    }
}
