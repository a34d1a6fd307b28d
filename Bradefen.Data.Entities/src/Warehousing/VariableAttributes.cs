/*
 * Three boolean flags compared by value: two instances are equal when all three flags match, and
 * the hash is built from the same flags.
 */
namespace Bradefen.Data.Entities.Warehousing
{
    using System;
    using Bradefen.Interfaces.Warehousing;

    public class VariableAttributes : IEquatable<VariableAttributes>, IVariableAttributes
    {
        public VariableAttributes()
        {
        }

        public virtual bool VarAttribute1 { get; set; }

        public virtual bool VarAttribute2 { get; set; }

        public virtual bool VarAttribute3 { get; set; }

        public bool Equals(VariableAttributes other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return this.VarAttribute1 == other.VarAttribute1 &&
                this.VarAttribute2 == other.VarAttribute2 &&
                this.VarAttribute3 == other.VarAttribute3;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // This overload also requires the exact same runtime type, so a derived instance is
            // never equal to a base instance here. The typed overload compares flags only.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((VariableAttributes)obj);
        }

        /// <summary>
        /// Each bool hashes to 1 or 0, combined by multiplying by 397 and XOR; all true gives 1,
        /// then 396, then 157213. Changing a flag changes the hash, so an instance used as a set
        /// member or dictionary key must not be changed.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = VarAttribute1.GetHashCode();
                hashCode = (hashCode * 397) ^ VarAttribute2.GetHashCode();
                hashCode = (hashCode * 397) ^ VarAttribute3.GetHashCode();
                return hashCode;
            }
        }
    }
}
