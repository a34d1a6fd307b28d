/*
 * Wraps a Guid as a customer identifier with value equality: two instances are equal when their
 * GUIDs match, and the hash code also comes from the GUID. Because the constructor is private,
 * instances come only from FromGuid, FromDongleId or the implicit conversion from Guid.
 */
using System;

namespace Bradefen.Office.Client.Analytics.Events
{
    public class CustomerId : IEquatable<CustomerId>
    {
        public static CustomerId FromGuid(Guid guid)
        {
            return new CustomerId(guid);
        }

        /// <summary>
        /// Gibt die CustomerId der übergebenen USB-Dongle-Id zurück.
        /// </summary>
        /// <param name="dongleId">Die USB-Dongle-Id, die in eine Customer-Id umgewandelt werden soll.</param>
        public static CustomerId FromDongleId(int dongleId)
        {
            // Builds the name text (for dongle 42 this is "Dongle:42") and passes it with the URL
            // namespace to GuidUtility.Create.
            return FromGuid(Internal.GuidUtility.Create(Internal.GuidUtility.UrlNamespace, $"Dongle:{dongleId}"));
        }

        private CustomerId(Guid actualGuid)
        {
            ActualGuid = actualGuid;
        }

        internal Guid ActualGuid { get; }

        /// <summary>
        /// Reads ActualGuid directly, so converting a null CustomerId to Guid throws a
        /// NullReferenceException; the Guid? conversion below maps null to null instead.
        /// </summary>
        public static implicit operator Guid(CustomerId id)
        {
            return id.ActualGuid;
        }

        public static implicit operator Guid?(CustomerId id)
        {
            return id?.ActualGuid;
        }

        public static implicit operator CustomerId(Guid guid)
        {
            return FromGuid(guid);
        }

        public override string ToString()
        {
            return ActualGuid.ToString();
        }

        public bool Equals(CustomerId other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return ActualGuid.Equals(other.ActualGuid);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CustomerId)obj);
        }

        public override int GetHashCode()
        {
            return ActualGuid.GetHashCode();
        }

        /// <summary>
        /// Goes through the static object.Equals, so two nulls compare equal, exactly one null
        /// compares unequal, and otherwise the GUIDs decide.
        /// </summary>
        public static bool operator ==(CustomerId left, CustomerId right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CustomerId left, CustomerId right)
        {
            return !Equals(left, right);
        }
    }
}
