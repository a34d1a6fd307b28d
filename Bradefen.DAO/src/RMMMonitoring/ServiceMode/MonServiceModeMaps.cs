using Bradefen.Data.Entities.RMMMonitoring.ServiceMode;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.RMMMonitoring.SerivceMode;

namespace Bradefen.DAO.Mappings.RMMMonitoring.ServiceMode;

/// <summary>
/// A monitoring service mode (maintenance window): table MonServiceMode (update script 50893 indexes its DeviceI3D); the
/// other columns carry the names of the properties, a guess. The timing is written through TimingSettingI3D and read
/// through the reference on that column.
/// </summary>
public class MonServiceModeMaps : BaseMaps<MonServiceMode>
{
    public MonServiceModeMaps()
    {
        Table("MonServiceMode");
        Map(x => x.Name);
        Map(x => x.DeviceI3D).Nullable();
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.CustomerI3D);
        Map(x => x.DeviceCategory).CustomType<ChecklistVirtualObjectKind>().Nullable();
        Map(x => x.AssignedObjectType).CustomType<MonServiceModeAssignedObjectType>().Nullable();
        Map(x => x.AssignedObjectI3D).Nullable();
        Map(x => x.PreventCheckExecution).Nullable();
        Map(x => x.TimingSettingI3D);
        References(x => x.TimingSetting).Column("TimingSettingI3D").Not.Insert().Not.Update();
    }
}
