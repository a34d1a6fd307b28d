/*
 * A mobile activity with the same person and customer keys as Activity, but all as non-nullable
 * integers and without an image.
 */
using Bradefen.Data.Entities.CustomerArea.CRM.Activities.BaseActivities;

namespace Bradefen.Data.Entities.CustomerArea.CRM.Mobile;

public class MobileActivity : BaseActivity
{
    /// <summary>
    /// Non-nullable, so a missing person appears as some integer value, never as null.
    /// </summary>
    public virtual int CreatedByI3D
    {
        get;
        set;
    }

    public virtual int ChangedByI3D
    {
        get;
        set;
    }

    public virtual int EmployeeGuarantorI3D
    {
        get;
        set;
    }

    public virtual int ContactPersonI3D
    {
        get;
        set;
    }

    public virtual int CustomerI3D
    {
        get;
        set;
    }
}
