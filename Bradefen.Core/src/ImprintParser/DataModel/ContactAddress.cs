/*
 * A street and city address with value equality over all four fields.
 */
using System;
using System.Text;

namespace Bradefen.Core.ImprintParser.DataModel
{
    public class ContactAddress : IContactDataToString
    {
        public ContactAddress(string streetName, string streetNumber, string cityName, string cityPostcode)
        {
            StreetName = streetName;
            StreetNumber = streetNumber;
            CityName = cityName;
            CityPostcode = cityPostcode;
        }

        public ContactAddress() : this(null, null, null, null)
        {
        }

        public string StreetName { get; set; }

        public string StreetNumber { get; set; }

        public string CityName { get; set; }

        public string CityPostcode { get; set; }

        public string DataToString()
        {
            var res = new StringBuilder();
            // Gives "StreetName StreetNumber, CityPostcode CityName"; a null field formats as
            // empty text.
            res.AppendFormat("{0} {1}, ", StreetName, StreetNumber).AppendFormat("{0} {1}", CityPostcode, CityName);
            return res.ToString();
        }

        public override bool Equals(object obj)
        {
            var other = obj as ContactAddress;

            if (other != null)
            {
                // Static String.Equals is ordinal and treats two nulls as equal.
                var result = String.Equals(StreetName, other.StreetName)
                             && String.Equals(StreetNumber, other.StreetNumber)
                             && String.Equals(CityPostcode, other.CityPostcode)
                             && String.Equals(CityName, other.CityName);

                return result;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Sums the hashes of the non-null fields, so equal addresses hash equally. The sum
            // ignores which field holds a value, so swapping two values keeps the hash, and in an
            // unchecked context it wraps rather than throwing.
            var hash = 0;
            hash = StreetName == null ? hash : (hash + StreetName.GetHashCode());
            hash = StreetNumber == null ? hash : (hash + StreetNumber.GetHashCode());
            hash = CityPostcode == null ? hash : (hash + CityPostcode.GetHashCode());
            hash = CityName == null ? hash : (hash + CityName.GetHashCode());

            return hash;
        }
    }
}
