/*
 * A full activity that adds a type image and nullable keys for creator, changer, guarantor
 * employee and contact person, plus a required customer key.
 */
#region

using System;
using System.Drawing;
using Bradefen.Data.Entities.CustomerArea.CRM.Activities.BaseActivities;

#endregion

namespace Bradefen.Data.Entities.CustomerArea.CRM;

[Serializable]
public class Activity : BaseActivity
{
    /// <summary>
    /// A System.Drawing image held on the entity itself.
    /// </summary>
    public virtual Image ActivityTypeImage { get; set; }
    /// <summary>
    /// These keys are nullable here, but not in MobileActivity.
    /// </summary>
    public virtual int? CreatedByI3D { get; set; }
    public virtual int? ChangedByI3D { get; set; }
    public virtual int? EmployeeGuarantorI3D { get; set; }
    public virtual int? ContactPersonI3D { get; set; }
    public virtual int CustomerI3D { get; set; }
}
