/*
 * Defines a named special work schedule with start and end times and a break length, and lists the
 * employees assigned to it.
 */
namespace Bradefen.Data.Entities.MyDay;

public class MyDaySpecialTimeSetting : BaseEntity
{
    public virtual TimeSpan WorkTimeStart { get; set; }

    public virtual TimeSpan WorkTimeEnd { get; set; }

    public virtual TimeSpan BreakDuration { get; set; }
    public virtual string Caption { get; set; }

    public virtual IList<MyDaySpecialTimeSettingAssignment> Employees { get; set; }
}
