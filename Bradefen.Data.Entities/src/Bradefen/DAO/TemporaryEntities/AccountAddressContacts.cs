/*
 * Holds one row of contact data as plain auto-properties on top of BaseEntity, with no logic of
 * its own, so each value is only what a caller or mapper assigns. Nullable types mark fields that
 * may be absent. AccountAddressI3D and the six bool flags are value types, so they read 0 or false
 * until set. The Dsgvo group (IsDsgvoDeleted, DsgvoDeletedDate, DsgvoDeletedEmployeeI3D) is three
 * independent properties, and nothing keeps them consistent with one another.
 */
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities;

public class AccountAddressContacts : BaseEntity
{
    public System.DateTime? Birthday
    {
        get;
        set;
    }

    public System.DateTime? CreatedDate
    {
        get;
        set;
    }

    public System.DateTime? ChangedDate
    {
        get;
        set;
    }

    public System.DateTime? DsgvoDeletedDate
    {
        get;
        set;
    }

    /// <summary>
    /// Non-nullable, so a new instance reads 0 here rather than null; code that treats 0 as "not
    /// linked" has to test for it itself.
    /// </summary>
    public int AccountAddressI3D
    {
        get;
        set;
    }

    public int? SalutationI3D
    {
        get;
        set;
    }

    public int? DepartmentI3D
    {
        get;
        set;
    }

    public int? CreatedByI3D
    {
        get;
        set;
    }

    public int? ChangedByI3D
    {
        get;
        set;
    }

    public int? OldReferenceI3D
    {
        get;
        set;
    }

    public int? OldReferenceKind
    {
        get;
        set;
    }

    public int? DsgvoDeletedEmployeeI3D
    {
        get;
        set;
    }

    public bool IsActive
    {
        get;
        set;
    }

    public bool IsDefault
    {
        get;
        set;
    }

    public bool IsMailingAtEmail1Active
    {
        get;
        set;
    }

    public bool IsMailingAtEmail2Active
    {
        get;
        set;
    }

    public bool DefaultSubstitute
    {
        get;
        set;
    }

    public bool IsInvoiceMailCCReceiver
    {
        get;
        set;
    }

    /// <summary>
    /// Unlike IsActive and the other flags this is bool?, giving three states: null when never set,
    /// true, or false.
    /// </summary>
    public bool? IsDsgvoDeleted
    {
        get;
        set;
    }

    /// <summary>
    /// The setter stores the array reference as given, so later changes to the caller's array show
    /// through here; PictureExtension is a separate string and is not derived from the bytes.
    /// </summary>
    public byte[] Picture
    {
        get;
        set;
    }

    public string Lastname
    {
        get;
        set;
    }

    public string Firstname
    {
        get;
        set;
    }

    public string Job
    {
        get;
        set;
    }

    public string Phone1
    {
        get;
        set;
    }

    public string Phone2
    {
        get;
        set;
    }

    public string Phone3
    {
        get;
        set;
    }

    public string VariableTextField02
    {
        get;
        set;
    }

    public string Comment
    {
        get;
        set;
    }

    public string DepartmentText
    {
        get;
        set;
    }

    public string CreatedVersion
    {
        get;
        set;
    }

    public string ChangedVersion
    {
        get;
        set;
    }

    public string PictureExtension
    {
        get;
        set;
    }

    public string VariableTextField01
    {
        get;
        set;
    }

    public string Phone4
    {
        get;
        set;
    }

    public string Phone5
    {
        get;
        set;
    }

    public string Fax1
    {
        get;
        set;
    }

    public string Fax2
    {
        get;
        set;
    }

    public string Email1
    {
        get;
        set;
    }

    public string Email2
    {
        get;
        set;
    }
}
