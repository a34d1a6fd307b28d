namespace Bradefen.Data.Entities.MyDay;

/// <summary>
/// An employee following a work item. The name is stored alongside the ID for display.
/// </summary>
public class MyDayWorkItemFollower : BaseEntity
{
    /// <summary>
    /// The employee following the work item
    /// </summary>
    public int EmployeeI3D { get; set; }
    /// <summary>
    /// The employee's full name
    /// </summary>
    public string EmployeeFullName { get; set; }
}
