using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support;

/// <summary>
///     DTO of the UserHelpdeskData class
/// </summary>
[DataContract]
public class UserHelpdeskDataDTO : BaseDTO
{
    /// <summary>
    ///     ID of the ticket
    /// </summary>
    [DataMember]
    public int HelpdeskI3D { get; set; }

    /// <summary>
    ///     ID of the employee
    /// </summary>
    [DataMember]
    public int? EmployeeI3D { get; set; }

    /// <summary>
    ///     ID of the web account
    /// </summary>
    [DataMember]
    public int? WebAccountI3D { get; set; }

    /// <summary>
    /// Null means no time has been recorded yet for this ticket and user.
    /// </summary>
    [DataMember]
    public DateTime? LastSeenComment { get; set; }

    [DataMember]
    public DateTime? LastSeenEmail { get; set; }

    [DataMember]
    public bool Marked { get; set; }

    /// <summary>
    /// A null date means no resubmission is set. ResubmissionText travels as a separate member and
    /// is not tied to it.
    /// </summary>
    [DataMember]
    public DateTime? ResubmissionDate { get; set; }

    [DataMember]
    public string ResubmissionText { get; set; }
}
