/*
 * Holds one rule that maps a checklist to a customer, optionally narrowed to an address, a contact
 * or a custom filter, with a display text.
 */
using Bradefen.Interfaces.SelfCare;

namespace Bradefen.Data.Entities.ChecklistArea;

public class BradefenChecklistCustomerMapping : BaseEntity
{
    public virtual MappingRuleType RuleType
    {
        get;
        set;
    }

    public virtual int ChecklistI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Required, while the keys below are nullable and narrow the mapping further when set.
    /// </summary>
    public virtual int CustomerI3D
    {
        get;
        set;
    }

    public virtual int? AddressI3D
    {
        get;
        set;
    }

    public virtual int? AddressContactI3D
    {
        get;
        set;
    }

    public virtual int? AccountCustomFilterI3D
    {
        get;
        set;
    }

    public virtual string DisplayText
    {
        get;
        set;
    }
}
