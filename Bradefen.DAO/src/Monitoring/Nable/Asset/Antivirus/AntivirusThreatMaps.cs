using Bradefen.Data.Entities.Monitoring.Nable.Assets.Antivirus;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Antivirus;

/// <summary>
/// A threat an antivirus product found on a device.
/// Names: table and the columns ThreatName, ProcessName (NVARCHAR(1024)), ThreatTask and ThreatTaskStatus from update scripts 50727/50828; the other columns after the properties (chosen here).
/// </summary>
public class AntivirusThreatMaps : ClassMap<AntivirusThreat>
{
    public AntivirusThreatMaps()
    {
        Table("AntivirusThreats");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ThreatName).Column("ThreatName").Length(1024);
        Map(m => m.ProcessName).Column("ProcessName").Length(1024);
        Map(m => m.DetectionTime).Column("DetectionTime");
        Map(m => m.Category).Column("Category").CustomType<ThreatCategory>();
        Map(m => m.Type).Column("Type").CustomType<ThreatType>();
        Map(m => m.Status).Column("Status").CustomType<AntivirusStatus>().Nullable();
        Map(m => m.Severity).Column("Severity").CustomType<ThreatSeverity>();
        Map(m => m.Action).Column("Action").CustomType<ThreatAction>();
        Map(m => m.ProductType).Column("ProductType").CustomType<ProductType>();
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.ThreatGUID).Column("ThreatGUID");
        Map(m => m.ThreatTask).Column("ThreatTask").CustomType<ThreatTask>().Nullable();
        Map(m => m.ThreatTaskStatus).Column("ThreatTaskStatus").CustomType<ThreatTaskStatus>().Nullable();
        Map(m => m.LastActionTime).Column("LastActionTime").Nullable();
        Map(m => m.GDataComponent).Column("GDataComponent").CustomType<GDataComponentType>().Nullable();
    }
}
