/*
 * Serializable account record for one application user, holding password policy, a disable window,
 * last login details and two-factor settings. Every property is a DataMember, so all of them,
 * Password included, are written whenever the object is serialized.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration;

[DataContract]
public class AppUserDTO : BaseDTO
{
    [DataMember]
    public int EmployeeI3D { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public int PasswordMinLength { get; set; }

    [DataMember]
    public int PasswordValidDurationDays { get; set; }

    /// <summary>
    /// These nullable dates stay null when no value was set, whereas the non-nullable int settings
    /// default to 0.
    /// </summary>
    [DataMember]
    public DateTime? LastPasswordChangedDate { get; set; }

    [DataMember]
    public DateTime? AccountDisabledFromDate { get; set; }

    [DataMember]
    public DateTime? AccountDisabledToDate { get; set; }

    [DataMember]
    public bool IsAccountDisabled { get; set; }

    [DataMember]
    public string Kommentar { get; set; }

    [DataMember]
    public int Status { get; set; }

    [DataMember]
    public string LoginMachine { get; set; }

    [DataMember]
    public string LoginIP { get; set; }

    [DataMember]
    public string LoginUsername { get; set; }

    [DataMember]
    public DateTime? LoginTime { get; set; }

    [DataMember]
    public bool IsLoggedIn { get; set; }

    /// <summary>
    /// Nullable, so it can carry three states: true, false, or no value.
    /// </summary>
    [DataMember]
    public bool? AuthenticationFailed { get; set; }

    [DataMember]
    public string Password { get; set; }

    [DataMember]
    public string BradefenNetDefaultProfile { get; set; }

    [DataMember]
    public bool UseTwoFactorAuthentication { get; set; }

    /// <summary>
    /// Null and 0 are distinct values here and on the wire.
    /// </summary>
    [DataMember]
    public int? TwoFactorValidDurationInDays { get; set; }

    [DataMember]
    public Interfaces.Administration.Employees.AuthentificationKind AuthentificationKind { get; set; }
}
