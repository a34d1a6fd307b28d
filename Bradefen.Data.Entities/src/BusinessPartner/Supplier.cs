/*
 * Holds a supplier's master data: identity, state, contact channels, freight cost settings and
 * numbers at outside catalogue services. Its own I3D key sits alongside what PersistedEntity
 * supplies, and SupplierNumber is tied to that key rather than stored separately.
 */
using System;

namespace Bradefen.Data.Entities.BusinessPartner;

[Serializable]
public class Supplier : PersistedEntity
{
    public virtual int I3D
    {
        get;
        set;
    }

    public virtual int State
    {
        get;
        set;
    }

    public virtual string Name
    {
        get;
        set;
    }

    public virtual bool IsCarrier
    {
        get;
        set;
    }

    /// <summary>
    /// Mirrors I3D. Reading returns I3D and assignments are discarded, so a supplier with I3D 42
    /// always reports SupplierNumber 42, whatever was assigned.
    /// </summary>
    public virtual int SupplierNumber
    {
        get
        {
            return I3D;
        }
        set
        {
        }
    }

    public virtual string PhoneNumber
    {
        get;
        set;
    }

    public virtual string FaxNumber
    {
        get;
        set;
    }

    public virtual string Email
    {
        get;
        set;
    }

    public virtual string Website
    {
        get;
        set;
    }

    public virtual int? RootDirI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Stored as a nullable integer, not a bool.
    /// </summary>
    public virtual int? IsManufacturer
    {
        get;
        set;
    }

    public virtual int AssetConditionI3D
    {
        get;
        set;
    }

    /// <summary>
    /// All four freight values are nullable, so an unset value stays distinct from a zero cost.
    /// </summary>
    public virtual double? FreightCosts
    {
        get;
        set;
    }

    public virtual double? FreightCostsDirectDelivery
    {
        get;
        set;
    }

    public virtual double? FreightCostsFreeAmount
    {
        get;
        set;
    }

    public virtual double? FreightCostsDirectDeliveryFreeAmount
    {
        get;
        set;
    }

    public virtual string EgisNumber
    {
        get;
        set;
    }

    public virtual string ItScopeNumber
    {
        get;
        set;
    }
}
