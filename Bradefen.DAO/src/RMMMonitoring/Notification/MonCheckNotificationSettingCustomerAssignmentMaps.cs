using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Interfaces.RMMMonitoring;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification;

/// <summary>
/// The customers, sites, check types and device types a notification setting applies to.
/// Names: table named by update script 50430 (CreateTableMonCheckNotificationSettingsCustomerAssignments); columns after the properties (chosen here).
/// </summary>
public class MonCheckNotificationSettingCustomerAssignmentMaps : ClassMap<MonCheckNotificationSettingCustomerAssignment>
{
    public MonCheckNotificationSettingCustomerAssignmentMaps()
    {
        Table("MonCheckNotificationSettingsCustomerAssignments");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.NotificationSettingI3D).Column("NotificationSettingI3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.CheckType).Column("CheckType").CustomType<MonCheckType>();
        Map(m => m.DeviceType).Column("DeviceType").CustomType<MonCheckDeviceType>();
    }
}
