namespace Bradefen.Data.Entities.MyDay;

/// <summary>
/// All this is only related to the moderator functionality
/// </summary>
public class MyDayEmployeeSelection : BaseEntity
{
    /// <summary>
    /// Links an employee to the app user and the department of this selection.
    /// </summary>
    public virtual int EmployeeI3D { get; set; }
    public virtual int AppUserI3D { get; set; }
    public virtual int DepartementI3D { get; set; }
}
