using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A device as the device tree shows it, read only: the device's own columns with its customer's and site's names.
/// No script defines the tree's view; chosen here: a query over AssetManagementDevices, Kunden and CustomerSites. The hardware,
/// network and status summaries (RAM, CPU, drives, addresses, antivirus, last contact ...) have no source and stay unmapped.
/// </summary>
public class AssetManagementDeviceTreeInformationMaps : ClassMap<AssetManagementDeviceTreeInformation>
{
    public AssetManagementDeviceTreeInformationMaps()
    {
        ReadOnly();
        Subselect("SELECT d.I3D, d.DeviceId, d.DeviceGuid, d.ShortName, d.DNSHostName, COALESCE(d.KundenI3D, 0) AS CustomerI3D, k.Name AS CustomerName, "
                  + "d.CustomerSiteI3D, s.Name AS CustomerSiteName, d.Model, d.Manufacturer, d.SerialNumber, d.LastUpdate, d.UserName, d.CreatedOn, "
                  + "d.DeviceClass, d.WarrantyExpiryDate, d.SystemType, d.Domain, d.HasTpmModule, d.IsScheduleDeviceRestart, d.ServiceWorkStatus, "
                  + "d.PublicIpAddress, d.TeamviewerClientId "
                  + "FROM AssetManagementDevices d LEFT JOIN Kunden k ON k.I3D = d.KundenI3D LEFT JOIN CustomerSites s ON s.I3D = d.CustomerSiteI3D");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceId).Column("DeviceId");
        Map(m => m.DeviceGuid).Column("DeviceGuid").Nullable();
        Map(m => m.ShortName).Column("ShortName");
        Map(m => m.DNSHostName).Column("DNSHostName");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.CustomerName).Column("CustomerName");
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.CustomerSiteName).Column("CustomerSiteName");
        Map(m => m.Model).Column("Model");
        Map(m => m.Manufacturer).Column("Manufacturer");
        Map(m => m.SerialNumber).Column("SerialNumber");
        Map(m => m.LastUpdate).Column("LastUpdate").Nullable();
        Map(m => m.UserName).Column("UserName");
        Map(m => m.CreatedOn).Column("CreatedOn").Nullable();
        Map(m => m.DeviceClass).Column("DeviceClass");
        Map(m => m.WarrantyExpiryDate).Column("WarrantyExpiryDate").Nullable();
        Map(m => m.SystemType).Column("SystemType");
        Map(m => m.Domain).Column("Domain");
        Map(m => m.HasTpmModule).Column("HasTpmModule").Nullable();
        Map(m => m.IsScheduleDeviceRestart).Column("IsScheduleDeviceRestart").Nullable();
        Map(m => m.ServiceWorkStatus).Column("ServiceWorkStatus").CustomType<ServiceWorkStatusType>();
        Map(m => m.PublicIPAddress).Column("PublicIpAddress");
        Map(m => m.TeamviewerClientId).Column("TeamviewerClientId");
    }
}
