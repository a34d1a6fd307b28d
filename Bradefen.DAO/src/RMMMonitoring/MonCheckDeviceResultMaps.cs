using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring;

/// <summary>
/// A result of a check on a device (long key), with its outputs as unbounded texts.
/// Names: table, I3D, ExecutedAt, CheckResult and CheckAfterSelfHealingResult from update script 50886; the other columns
/// after the properties (chosen here).
/// </summary>
public class MonCheckDeviceResultMaps : ClassMap<MonCheckDeviceResult>
{
    public MonCheckDeviceResultMaps()
    {
        Table("MonCheckDeviceResults");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.CheckI3D).Column("CheckI3D");
        Map(m => m.BundleI3D).Column("BundleI3D").Nullable();
        Map(m => m.ExecutedAt).Column("ExecutedAt");
        Map(m => m.CheckResult).Column("CheckResult").CustomType<MonCheckResult>();
        Map(m => m.CheckOutput).Column("CheckOutput").Length(int.MaxValue);
        Map(m => m.SelfHealingResult).Column("SelfHealingResult").CustomType<MonSelfHealingResult>().Nullable();
        Map(m => m.SelfHealingOutput).Column("SelfHealingOutput").Length(int.MaxValue);
        Map(m => m.CheckAfterSelfHealingResult).Column("CheckAfterSelfHealingResult").CustomType<MonCheckResult>().Nullable();
        Map(m => m.CheckAfterSelfHealingOutput).Column("CheckAfterSelfHealingOutput").Length(int.MaxValue);
    }
}
