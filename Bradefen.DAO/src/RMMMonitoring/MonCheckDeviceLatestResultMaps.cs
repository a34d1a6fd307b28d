using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring;

/// <summary>
/// The latest result of a check on a device (per bundle), pointing at its full result row.
/// Names: table, DeviceI3D, CheckI3D, CheckResult, ExecutedAt, CheckDeviceResultI3D and BundleI3D from update script 50846;
/// SelfHealingResult and CheckAfterSelfHealingResult after the properties (chosen here).
/// </summary>
public class MonCheckDeviceLatestResultMaps : ClassMap<MonCheckDeviceLatestResult>
{
    public MonCheckDeviceLatestResultMaps()
    {
        Table("MonCheckDeviceLatestResults");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.CheckI3D).Column("CheckI3D");
        Map(m => m.BundleI3D).Column("BundleI3D").Nullable();
        Map(m => m.ExecutedAt).Column("ExecutedAt");
        Map(m => m.CheckResult).Column("CheckResult").CustomType<MonCheckResult>();
        Map(m => m.SelfHealingResult).Column("SelfHealingResult").CustomType<MonSelfHealingResult>().Nullable();
        Map(m => m.CheckAfterSelfHealingResult).Column("CheckAfterSelfHealingResult").CustomType<MonCheckResult>().Nullable();
        Map(m => m.CheckDeviceResultI3D).Column("CheckDeviceResultI3D");
    }
}
