using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A known antivirus product. Names chosen here (no script names the table): table AssetManagementAntivirusInformation
/// after the class (as its neighbours AntivirusDeviceInformation and AssetManagementBitlockerInformation), columns after
/// the properties.
/// </summary>
public class AssetManagementAntivirusInformationMaps : BaseMaps<AssetManagementAntivirusInformation>
{
    public AssetManagementAntivirusInformationMaps()
    {
        Table("AssetManagementAntivirusInformation");
        Map(x => x.AntiVirusName);
        Map(x => x.CreatedBy);
        Map(x => x.CreatedDate);
        Map(x => x.ChangedBy);
        Map(x => x.ChangedDate).Nullable();
        Map(x => x.IsDeleted);
    }
}
