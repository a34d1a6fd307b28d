/*
 * Holds a typed machine identifier as raw bytes and converts it to and from text of the form
 * "Type.payload". Parse reads only the URL-safe Base64 payload that ToUrlEncodedString writes,
 * while ToString uses standard Base64. Equality compares the type and the byte contents, and the
 * hash is built so that equal ids always hash alike.
 */
using System;
using System.Linq;
using Bradefen.Office.Client.Internal;

namespace Bradefen.Office.Client.Licensing
{
    public class HardwareId : IEquatable<HardwareId>
    {
        /// <summary>
        /// Returns null rather than throwing on any malformed input: null, anything but exactly one
        /// dot, an unknown type name, or an undecodable payload.
        /// </summary>
        public static HardwareId Parse(string fullId)
        {
            var parts = fullId?.Split('.');
            if (parts == null || parts.Length != 2)
            {
                return null;
            }

            var typeString = parts[0];
            var idString = parts[1];

            // Enum.TryParse also accepts numeric text such as "1" in place of a member name.
            if (!Enum.TryParse<HardwareIdType>(typeString, out var type))
            {
                return null;
            }

            byte[] id;
            try
            {
                id = Base64Url.ToByteArray(idString);
            }
            catch
            {
                return null;
            }

            return new HardwareId(type, id);
        }

        public HardwareId(HardwareIdType type, byte[] id)
        {
            Type = type;
            Id = id;
        }

        public HardwareIdType Type { get; }

        public byte[] Id { get; }

        public override string ToString()
        {
            // Standard Base64 may contain '+', '/' and '=', so Parse does not read this form back;
            // it is the text that LicensingManager hashes when matching a license against this
            // machine.
            return $"{Type}.{Convert.ToBase64String(Id)}";
        }

        public string ToUrlEncodedString()
        {
            return $"{Type}.{Base64Url.ToString(Id)}";
        }

        public bool Equals(HardwareId other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (Type != other.Type)
            {
                return false;
            }

            if (Id == null && other.Id != null)
            {
                return false;
            }

            // Two ids of the same type that both have null payloads are equal.
            if (Id == null && other.Id == null)
            {
                return true;
            }

            return Id.SequenceEqual(other.Id);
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HardwareId)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The type value is scaled by 397 and then XORed with each byte's value, so byte
                // order does not change the hash. With a type value of 2 and bytes {1,2}: 794 ^ 1
                // ^ 2 = 793, the same as for {2,1}.
                var hashCode = (int)Type * 397;

                if (Id == null)
                {
                    return hashCode;
                }

                foreach (var id in Id)
                {
                    hashCode ^= id.GetHashCode();
                }

                return hashCode;
            }
        }

        public static bool operator ==(HardwareId left, HardwareId right)
        {
            // Static object.Equals handles null on either side before it calls the override.
            return Equals(left, right);
        }

        public static bool operator !=(HardwareId left, HardwareId right)
        {
            return !Equals(left, right);
        }
    }
}
