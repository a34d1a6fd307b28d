namespace Bradefen.Data.Entities.MyDay;

/// <summary>
/// Saves finalized day persistently in DB, and allows approver additionally to protect the data from being overwritten
/// </summary>
public class MyDayFinalizedDay : BaseEntity
{
    /// <summary>
    /// The employee that added the time
    /// </summary>
    public int EmployeeI3D { get; set; }

    /// <summary>
    /// The day that was carried out
    /// </summary>
    public DateTime Date { get; set; }
    /// <summary>
    /// Free-text comment for the employee's finalized day. Nothing in this entity requires it to be
    /// set.
    /// </summary>
    public string Comment { get; set; }

    /// <summary>
    /// if approving was required, the date has to be approved by a valid employee that is allowed to approve
    /// </summary>
    public int? ApprovedByEmployeeI3D { get; set; }
}
