/*
 * Links a partner to one object by key and kind, with equality and hashing built from the base
 * entity, the partner's key rather than the partner instance, the object key and the kind.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Partners;

public class AssetManagementPartnerItem : BaseEntity
{
    public virtual AssetManagementPartner Partner { get; set; }
    public virtual long ObjectI3D { get; set; }
    public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

    /// <summary>
    /// Partner is compared by I3D through static Equals, so two items whose Partner is null match
    /// on that part.
    /// </summary>
    protected bool Equals(AssetManagementPartnerItem other)
    {
        return base.Equals(other) && Equals(Partner?.I3D, other.Partner?.I3D) && ObjectI3D == other.ObjectI3D && ObjectKind == other.ObjectKind;
    }

    public override bool Equals(object obj)
    {
        if (ReferenceEquals(null, obj))
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        // The exact runtime type must match, so a subclass instance is never equal to a base
        // instance.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((AssetManagementPartnerItem)obj);
    }

    public override int GetHashCode()
    {
        // unchecked lets the multiplication by 397 wrap on overflow instead of throwing; a null
        // Partner adds 0.
        unchecked
        {
            var hashCode = base.GetHashCode();
            hashCode = (hashCode * 397) ^ (Partner?.I3D.GetHashCode() ?? 0);
            hashCode = (hashCode * 397) ^ ObjectI3D.GetHashCode();
            hashCode = (hashCode * 397) ^ (int)ObjectKind;
            return hashCode;
        }
    }
}
