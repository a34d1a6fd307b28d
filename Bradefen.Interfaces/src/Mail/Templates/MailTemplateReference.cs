/*
 * Identifies a mail template by object kind, optional sub-kind and optional object I3D, and
 * carries a name and a default subject and body alongside. The setters are private, so values are
 * set only through the internal Create factory. Equality and hashing use only the three
 * identifying values, so two references with different names or default texts still compare equal.
 */
using System;

namespace Bradefen.Interfaces.Mail.Templates
{
    public class MailTemplateReference : IEquatable<MailTemplateReference>
    {
        public string Name { get; private set; }

        public BradefenObjectKindNumeric ObjectKind { get; private set; }

        public int? SubObjectKind { get; private set; }

        public int? ObjectI3D { get; private set; }

        public string DefaultSubject { get; private set; }

        public string DefaultBody { get; private set; }

        internal static MailTemplateReference Create(string name, BradefenObjectKindNumeric objectKind, int? subObjectKind, int? objectId, string defaultSubject, string defaultBody)
        {
            return new MailTemplateReference()
            {
                Name = name,
                ObjectKind = objectKind,
                SubObjectKind = subObjectKind,
                ObjectI3D = objectId,
                DefaultSubject = defaultSubject,
                DefaultBody = defaultBody
            };
        }

        /// <inheritdoc />
        public bool Equals (MailTemplateReference other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Name, DefaultSubject and DefaultBody are left out of the comparison, and two null
            // nullable values count as equal.
            return ObjectKind == other.ObjectKind && SubObjectKind == other.SubObjectKind && ObjectI3D == other.ObjectI3D;
        }

        /// <inheritdoc />
        public override bool Equals (object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact type check, so an instance of a derived type never equals a base instance
            // through this overload.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((MailTemplateReference) obj);
        }

        /// <inheritdoc />
        public override int GetHashCode ()
        {
            unchecked
            {
                int hashCode = (int) ObjectKind;
                // Example: an object kind with numeric value 5, no sub-kind (hash 0) and object
                // I3D 7 gives 5*397^0 = 1985, and then 1985*397^7 = 788042.
                hashCode = (hashCode * 397) ^ SubObjectKind.GetHashCode();
                hashCode = (hashCode * 397) ^ ObjectI3D.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator== (MailTemplateReference left, MailTemplateReference right)
        {
            // Calls the static object.Equals, which handles null on either side before it reaches
            // the override.
            return Equals(left, right);
        }

        public static bool operator!= (MailTemplateReference left, MailTemplateReference right)
        {
            return !Equals(left, right);
        }
    }
}
