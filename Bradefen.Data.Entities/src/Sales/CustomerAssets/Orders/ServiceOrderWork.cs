using System;
using System.ComponentModel.DataAnnotations;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

/// <summary>
/// Defines the details about a service order:
/// how long the employee was working on a task, what activity he did, and whether it's finished or not
/// </summary>
public class ServiceOrderWork : BaseEntity
{
    #region Definition

    /// <summary>
    /// The resource key names the service order while the property is OrderI3D.
    /// </summary>
    [Display(ResourceType = typeof(Localization.Generic), Name = "ServiceOrderI3D")]
    public virtual int OrderI3D { get; set; }

    /// <summary>
    /// The label says employee, but the value is stored as TimeI3D.
    /// </summary>
    [Display(ResourceType = typeof(Localization.Generic), Name = "EmployeeI3D")]
    public virtual int TimeI3D { get; set; }

    [Display(ResourceType = typeof(Localization.Generic), Name = "Service")]
    public virtual string Text { get; set; }

    /// <summary>
    /// Begin and End are both optional, and nothing here requires End to come after Begin.
    /// </summary>
    [Display(ResourceType = typeof(Localization.Generic), Name = "Begin")]
    public virtual DateTime? Begin { get; set; }

    [Display(ResourceType = typeof(Localization.Generic), Name = "End")]
    public virtual DateTime? End { get; set; }

    /// <summary>
    /// A separate field from State below; the two are not kept in step here.
    /// </summary>
    [Display(ResourceType = typeof(Localization.Generic), Name = "IsDone")]
    public virtual bool IsDone { get; set; }

    [Display(ResourceType = typeof(Localization.Generic), Name = "ArticleExt")]
    public virtual int? ArticleI3D { get; set; }

    [Display(ResourceType = typeof(Localization.Generic), Name = "State")]
    public virtual int State { get; set; }

    #endregion
}
