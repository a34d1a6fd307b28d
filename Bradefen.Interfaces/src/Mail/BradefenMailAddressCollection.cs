/*
 * Builds and holds a list of BradefenMailAddress entries from single strings, string lists,
 * separated text or existing address objects, and reports which entries fail the syntax check. The
 * constructors write into the list directly, so they never skip blank strings. Only the
 * string-based constructors remove duplicates. The Add and AddMails methods all go through Add,
 * which drops entries whose address is null or whitespace. ValidateAddresses leaves the list as it
 * is and returns the failing entries for the caller to deal with.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace Bradefen.Interfaces.Mail
{
    public class BradefenMailAddressCollection
    {
        public IList<BradefenMailAddress> Addresses { get; set; }

        public BradefenMailAddressCollection()
        {
            Addresses = new List<BradefenMailAddress>();
        }

        /// <summary>
        /// Stores the whole string as one entry, without splitting or trimming it.
        /// </summary>
        public BradefenMailAddressCollection(string addresses)
            : this()
        {
            Addresses.Add(new BradefenMailAddress(addresses));
        }

        public BradefenMailAddressCollection(params List<string>[] addresses)
            : this()
        {
            foreach (var address in addresses.SelectMany(f => f).Distinct())
            {
                Addresses.Add(new BradefenMailAddress(address));
            }
        }

        public BradefenMailAddressCollection(IEnumerable<string> addresses)
            : this()
        {
            foreach (var address in addresses.Distinct())
            {
                Addresses.Add(new BradefenMailAddress(address));
            }
        }

        public BradefenMailAddressCollection(BradefenMailAddress address)
            : this()
        {
            Addresses.Add(address);
        }

        public BradefenMailAddressCollection(IEnumerable<BradefenMailAddress> addresses)
            : this()
        {
            if (addresses != null)
            {
                // ToList copies the sequence, so later changes to the caller's collection do not
                // reach Addresses; a null argument keeps the empty list from the chained
                // constructor.
                Addresses = addresses.ToList();
            }
        }

        /// <summary>
        /// The only filter on the incremental path; every AddMails overload relies on it to skip
        /// blank addresses.
        /// </summary>
        public void Add(BradefenMailAddress address)
        {
            if (string.IsNullOrWhiteSpace(address.Address))
            {
                return;
            }

            Addresses.Add(address);
        }

        public void AddMails(params string[] addresses)
        {
            if (addresses == null)
            {
                return;
            }

            foreach (var address in addresses)
            {
                Add(new BradefenMailAddress(address));
            }
        }

        public BradefenMailAddressCollection AddMails(IList<BradefenMailAddress> addresses)
        {
            if (addresses == null)
            {
                return this;
            }

            foreach (var address in addresses)
            {
                Add(address);
            }

            return this;
        }

        /// <summary>
        /// separatorPattern is a regular expression, so separators with regex meaning must be
        /// escaped.
        /// </summary>
        public BradefenMailAddressCollection AddMails(string adresses, string separatorPattern)
        {
            if (string.IsNullOrWhiteSpace(adresses))
            {
                return this;
            }

            adresses = Regex.Replace(adresses, @"\s", string.Empty);
            var addressesStringList = Regex.Split(adresses, separatorPattern);
            AddMails(addressesStringList);
            return this;
        }

        /// <summary>
        /// A null or empty list yields an empty result rather than an exception.
        /// </summary>
        public IList<BradefenMailAddress> ValidateAddresses()
        {
            var invalidAddresses = new List<BradefenMailAddress>();

            if (Addresses == null || !Addresses.Any())
            {
                return invalidAddresses;
            }

            // OfType skips null entries in the list.
            var addresses = Addresses.OfType<BradefenMailAddress>();

            foreach (var address in addresses)
            {
                if (address != null && !address.IsMailAddressValid())
                {
                    invalidAddresses.Add(address);
                }
            }

            return invalidAddresses;
        }
    }
}
