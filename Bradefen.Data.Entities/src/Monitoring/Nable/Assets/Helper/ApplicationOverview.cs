/*
 * Per-customer application summary with value equality over all five properties, so equal
 * summaries can be matched or de-duplicated in sets and dictionaries.
 */
using System;
using Bradefen.Data.Entities.CustomerArea;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper;

public class ApplicationOverview
{
    public virtual CustomerCompact Customer { get; set; }
    public virtual string ApplicationName { get; set; }
    public virtual string Publisher { get; set; }
    public virtual string Version { get; set; }
    public virtual int InstalledOnDevicesCount { get; set; }

    public override bool Equals(object obj)
    {
        var other = obj as ApplicationOverview;
        if (other == null)
        {
            // Any argument that is not an ApplicationOverview, including null, falls back to
            // object equality, which gives false for null.
            return base.Equals(obj);
        }

        // Customer is compared with ==, which is reference equality unless CustomerCompact
        // overloads the operator; the count takes part too, so the same application with counts 3
        // and 4 is unequal.
        return Customer == other.Customer &&
               ApplicationName == other.ApplicationName &&
               Publisher == other.Publisher &&
               Version == other.Version &&
               InstalledOnDevicesCount == other.InstalledOnDevicesCount;
    }

    public override int GetHashCode()
    {
        // XOR-combines only the non-null members' hashes, so a null member adds nothing; the count
        // always adds in, and int.GetHashCode returns the value itself, so a count of 3 XORs in 3.
        int hashCode = 0;
        if (Customer != null)
        {
            hashCode ^= Customer.GetHashCode();
        }
        if (ApplicationName != null)
        {
            hashCode ^= ApplicationName.GetHashCode();
        }
        if (Publisher != null)
        {
            hashCode ^= Publisher.GetHashCode();
        }
        if (Version != null)
        {
            hashCode ^= Version.GetHashCode();
        }
        hashCode ^= InstalledOnDevicesCount.GetHashCode(); // Always include count.
        return hashCode;
    }
}
