using System.ComponentModel.DataAnnotations;

namespace Bradefen.Data.Entities.Accounts.Activities;

/// <summary>
/// Class for the account activity template
/// </summary>
public class AccountActivityTemplate : BaseEntity
{
    /// <summary>
    /// Optional: Object Kind for which the template should be used (such as 'by appointment with contact person')
    /// </summary>
    public virtual int? ObjectKind { get; set; }

    /// <summary>
    /// Optional: Object reference for which the template should be used
    /// </summary>
    public virtual int? ObjectI3D { get; set; }

    /// <summary>
    /// Onfiguration as XML file
    /// </summary>
    public virtual string Configuration { get; set; }
}
