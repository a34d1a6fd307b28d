/*
 * A person's first and last name with value equality over both, printed as "Firstname Lastname".
 */
using System;

namespace Bradefen.Core.ImprintParser.DataModel
{
    public class ContactPerson : IContactDataToString
    {
        public ContactPerson(string firstname, string lastname)
        {
            Firstname = firstname;
            Lastname = lastname;
        }

        public ContactPerson() : this(null, null)
        {
        }

        public string Firstname { get; set; }

        public string Lastname { get; set; }

        public string DataToString()
        {
            // A null name prints as empty text, so a person with only a last name gets a leading
            // space.
            return $"{Firstname} {Lastname}";
        }

        public override bool Equals(object obj)
        {
            var other = obj as ContactPerson;

            if (other != null)
            {
                var result = String.Equals(Firstname, other.Firstname)
                             && String.Equals(Lastname, other.Lastname);

                return result;
            }

            return false;
        }

        public override int GetHashCode()
        {
            var hash = 0;
            // This is the sum of the non-null name hashes, consistent with Equals, which compares
            // both names ordinally and treats two nulls as equal.
            hash = Firstname == null ? hash : (hash + Firstname.GetHashCode());
            hash = Lastname == null ? hash : (hash + Lastname.GetHashCode());

            return hash;
        }
    }
}
