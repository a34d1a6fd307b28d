/*
 * Holds a reusable activity template with a name, description, state and kind.
 */
using System;
using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Data.Entities.CustomerArea.CRM.Activities;

[Serializable]
public class ActivityTemplate : BaseEntity
{
    /// <summary>
    /// Every new template starts with State 1; a stored value may replace it.
    /// </summary>
    public ActivityTemplate()
    {
        State = 1;
    }

    public virtual string Name
    {
        get;
        set;
    }

    public virtual string Description
    {
        get;
        set;
    }

    public virtual int State
    {
        get;
        set;
    }

    /// <summary>
    /// A plain integer with no check on its range.
    /// </summary>
    public virtual int Kind
    {
        get;
        set;
    }
}
