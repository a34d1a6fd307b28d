using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A state change reported for a device. Names chosen here (no script names the table): table
/// AssetManagementNotifications after the class (beside script 50057's AssetManagementNotificationResponsibleIssues),
/// columns after the properties; the device's key is text, as the entity keeps it.
/// </summary>
public class AssetManagementNotificationMaps : BaseMaps<AssetManagementNotification>
{
    public AssetManagementNotificationMaps()
    {
        Table("AssetManagementNotifications");
        Map(x => x.HelpdeskI3D).Nullable();
        Map(x => x.CustomerI3D).Nullable();
        Map(x => x.DeviceI3D);
        Map(x => x.DeviceName);
        Map(x => x.DeviceURI);
        Map(x => x.ProbeURI);
        Map(x => x.AffectedService);
        Map(x => x.TaskIdent);
        Map(x => x.QualitativeOldState);
        Map(x => x.QualitativeNewState);
        Map(x => x.QuantitativeOldState);
        Map(x => x.QuantitativeNewState);
        Map(x => x.TimeOfNotification).Nullable();
        Map(x => x.TimeOfStateChange).Nullable();
        Map(x => x.ManualCreation);
    }
}
