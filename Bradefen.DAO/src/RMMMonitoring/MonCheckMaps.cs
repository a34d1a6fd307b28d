using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring;

/// <summary>
/// A monitoring check (or a check template). Its input and self-healing input are unbounded texts (JSON with scripts).
/// Names: table, CheckType and CheckInput from update script 50841, IsTemplate from 50442 (AddIsTemplateToMonChecks),
/// DailyExecutionTime, RescheduleForThisDayIfDeviceOffline and FilterErrorMessageForBlacklistedErrors from 50813, 50815 and
/// 50818; the other columns after the properties (chosen here).
/// </summary>
public class MonCheckMaps : ClassMap<MonCheck>
{
    public MonCheckMaps()
    {
        Table("MonChecks");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.Interval).Column("Interval").CustomType<MonCheckInterval>();
        Map(m => m.CheckType).Column("CheckType").CustomType<MonCheckType>();
        Map(m => m.CheckInput).Column("CheckInput").Length(int.MaxValue);
        Map(m => m.SelfHealingInput).Column("SelfHealingInput").Length(int.MaxValue);
        Map(m => m.IsTemplate).Column("IsTemplate");
        Map(m => m.TimeoutMinutes).Column("TimeoutMinutes").Nullable();
        Map(m => m.DailyExecutionTime).Column("DailyExecutionTime").Nullable();
        Map(m => m.RescheduleForThisDayIfDeviceOffline).Column("RescheduleForThisDayIfDeviceOffline");
        Map(m => m.FilterErrorMessageForBlacklistedErrors).Column("FilterErrorMessageForBlacklistedErrors");
    }
}
