/*
 * Links one employee, by I3D, to a special time setting.
 */
namespace Bradefen.Data.Entities.MyDay;

public class MyDaySpecialTimeSettingAssignment : BaseEntity
{
    public virtual int EmployeeI3D { get; set; }
}
