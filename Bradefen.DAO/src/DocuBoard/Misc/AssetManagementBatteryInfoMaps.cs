using Bradefen.Data.Entities.DocuBoard.Misc;

namespace Bradefen.DAO.Mappings.DocuBoard.Misc;

/// <summary>
/// A device's battery as its inventory reports it (table AssetManagementBatteryInfos after the class, its columns after the
/// properties: names chosen here, no script creates the table). Its properties are not virtual, so it is not lazy.
/// </summary>
public class AssetManagementBatteryInfoMaps : BaseMaps<AssetManagementBatteryInfo>
{
    public AssetManagementBatteryInfoMaps()
    {
        Table("AssetManagementBatteryInfos");
        Not.LazyLoad();
        Map(x => x.DeviceI3D);
        Map(x => x.Availability);
        Map(x => x.BatteryRechargeTime);
        Map(x => x.BatteryStatus);
        Map(x => x.Caption);
        Map(x => x.Chemistry);
        Map(x => x.ConfigManagerErrorCode);
        Map(x => x.ConfigManagerUserConfig);
        Map(x => x.CreationClassName);
        Map(x => x.Description);
        Map(x => x.DesignCapacity);
        Map(x => x.DesignVoltage);
        Map(x => x.DeviceID);
        Map(x => x.ErrorCleared);
        Map(x => x.ErrorDescription);
        Map(x => x.EstimatedChargeRemaining);
        Map(x => x.EstimatedRunTime);
        Map(x => x.ExpectedBatteryLife);
        Map(x => x.ExpectedLife);
        Map(x => x.FullChargeCapacity);
        Map(x => x.InstallDate);
        Map(x => x.LastErrorCode);
        Map(x => x.MaxRechargeTime);
        Map(x => x.Name);
        Map(x => x.PNPDeviceID);
        Map(x => x.PowerManagementCapabilities);
        Map(x => x.PowerManagementSupported);
        Map(x => x.SmartBatteryVersion);
        Map(x => x.Status);
        Map(x => x.StatusInfo);
        Map(x => x.SystemCreationClassName);
        Map(x => x.SystemName);
        Map(x => x.TimeOnBattery);
        Map(x => x.TimeToFullCharge);
    }
}
