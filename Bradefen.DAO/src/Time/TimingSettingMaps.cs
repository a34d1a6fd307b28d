using Bradefen.Data.Entities.Time;
using Bradefen.Interfaces.ChecklistArea;
using Bradefen.Interfaces.Time;

namespace Bradefen.DAO.Mappings.Time;

/// <summary>
/// A recurrence timing that patch management jobs and antivirus scan assignments point to. Names chosen here: table
/// TimingSettings after WindowsUpdateTimingSettings, columns after the properties.
/// </summary>
public class TimingSettingMaps : BaseMaps<TimingSetting>
{
    public TimingSettingMaps()
    {
        Table("TimingSettings");
        Map(x => x.StartTime).Nullable();
        Map(x => x.EndTime).Nullable();
        Map(x => x.Interval).CustomType<TimingSettingsIntervalKinds>().Nullable();
        Map(x => x.DaySeedOption).CustomType<ChecklistRecurrenceDaySeedOption>().Nullable();
        Map(x => x.SelectedDayOption).CustomType<RecurrenceDayOption>().Nullable();
        Map(x => x.Repeat).Nullable();
        Map(x => x.Monday).Nullable();
        Map(x => x.Tuesday).Nullable();
        Map(x => x.Wednesday).Nullable();
        Map(x => x.Thursday).Nullable();
        Map(x => x.Friday).Nullable();
        Map(x => x.Saturday).Nullable();
        Map(x => x.Sunday).Nullable();
    }
}
