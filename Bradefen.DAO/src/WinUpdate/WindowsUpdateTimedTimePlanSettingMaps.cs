using Bradefen.Data.Entities.WinUpdate.Policy;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdateTimedTimePlanSettings as update script 50747 creates it. The script makes Sunday and PatchOnSameDay
/// nullable INT columns (the other weekdays are BIT); the entity holds them as bool, written as 1/0.
/// </summary>
public class WindowsUpdateTimedTimePlanSettingMaps : ClassMap<WindowsUpdateTimedTimePlanSetting>
{
    public WindowsUpdateTimedTimePlanSettingMaps()
    {
        Table("WindowsUpdateTimedTimePlanSettings");
        Id(x => x.I3D);
        Map(x => x.WindowsUpdateTimePlanSettingsI3D).Not.Nullable();
        Map(x => x.TimePlanSettings).CustomType<TimePlanSettings>().Not.Nullable();
        Map(x => x.MonthlyTimePlanSettings).CustomType<MonthlyTimePlanSettings>().Nullable();
        Map(x => x.PatchTime).Not.Nullable();
        Map(x => x.Monday).Not.Nullable();
        Map(x => x.Tuesday).Not.Nullable();
        Map(x => x.Wednesday).Not.Nullable();
        Map(x => x.Thursday).Not.Nullable();
        Map(x => x.Friday).Not.Nullable();
        Map(x => x.Saturday).Not.Nullable();
        Map(x => x.Sunday).Nullable();
        Map(x => x.PatchOnSameDay).Nullable();
    }
}
