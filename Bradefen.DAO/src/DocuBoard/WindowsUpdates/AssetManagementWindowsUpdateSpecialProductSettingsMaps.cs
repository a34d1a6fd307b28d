using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Interfaces.DocuBoard.Device;

namespace Bradefen.DAO.Mappings.DocuBoard.WindowsUpdates;

/// <summary>
/// How an update, product or category is handled for a customer, site or device: table
/// AssetManagementWindowsUpdateSpecialProductSettings (update scripts 50686, 50687, 50772); the other columns carry the
/// names of the properties.
/// </summary>
public class AssetManagementWindowsUpdateSpecialProductSettingsMaps : BaseMaps<AssetManagementWindowsUpdateSpecialProductSettings>
{
    public AssetManagementWindowsUpdateSpecialProductSettingsMaps()
    {
        Table("AssetManagementWindowsUpdateSpecialProductSettings");
        Map(x => x.TitleForSpecialProduct);
        Map(x => x.Comment).Length(int.MaxValue);
        Map(x => x.UpdateGUID).Length(128);
        Map(x => x.KBArticleGUID);
        Map(x => x.CategoryGUID);
        Map(x => x.TitleFilter);
        Map(x => x.OptionalUpdates).Nullable();
        Map(x => x.CustomerI3D).Nullable();
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.DeviceI3D).Nullable();
        Map(x => x.Settings).CustomType<WindowsUpdateSpecialProductSettingsEnum>().Nullable();
        Map(x => x.ServerSettings).CustomType<WindowsUpdateSpecialProductSettingsEnum>().Nullable();
        Map(x => x.WorkstationSettings).CustomType<WindowsUpdateSpecialProductSettingsEnum>().Nullable();
    }
}
