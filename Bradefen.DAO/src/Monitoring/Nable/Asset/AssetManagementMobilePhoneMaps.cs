using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A mobile phone of the asset inventory, of a model. Names chosen here (no script names the table): table
/// AssetManagementMobilePhones after the class, columns after the properties.
/// </summary>
public class AssetManagementMobilePhoneMaps : BaseMaps<AssetManagementMobilePhone>
{
    public AssetManagementMobilePhoneMaps()
    {
        Table("AssetManagementMobilePhones");
        Map(x => x.CustomerI3D).Nullable();
        Map(x => x.ModelI3D);
        Map(x => x.Serialnumber);
        Map(x => x.IMEI);
        Map(x => x.OperatingSystem);
        Map(x => x.MACAddress);
        Map(x => x.Mobilenumber);
        Map(x => x.CreatedOn).Nullable();
        Map(x => x.ModifiedOn).Nullable();
    }
}
