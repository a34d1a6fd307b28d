/*
 * Holds the fields shared by the customer classes that derive from it: name, contact data, adviser
 * ids, lock and helpdesk flags, and the list of addresses. The default address and its default
 * contact person are looked up from that list. DisplayText builds a one-line label from the name
 * and id.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.CustomerArea
{
    [Serializable]
    [DataContract]
    public class CustomerBase : DBEntity
    {
        /// <summary>
        /// Sets the inherited State to 1 and Addresses to an empty list, so the lookups below work
        /// on a freshly built customer.
        /// </summary>
        public CustomerBase()
        {
            State = 1;

            Addresses = new List<Address>();
        }

        public virtual int? Adviser1I3D { get; set; }
        public virtual int? Adviser2I3D { get; set; }
        public virtual int? Adviser3I3D { get; set; }
        public virtual int? Adviser4I3D { get; set; }
        public virtual int? Adviser5I3D { get; set; }
        public virtual int? Adviser6I3D { get; set; }

        public virtual bool? HelpdeskClearanceSystem { get; set; }

        public virtual bool Locked { get; set; }

        public virtual string BookKeepingNumber { get; set; }

        public virtual string Name { get; set; }

        public virtual string Matchcode { get; set; }

        public virtual string Phone { get; set; }

        public virtual string Telefax { get; set; }

        public virtual string Email { get; set; }

        public virtual string Website { get; set; }

        /// <summary>
        /// Returns the first address whose DefaultCustomer is true, treating null as false. It
        /// returns null when none matches and throws if Addresses itself is null.
        /// </summary>
        public virtual Address GetDefaultAddress()
        {
            return Addresses.FirstOrDefault(f => f.DefaultCustomer.GetValueOrDefault(false));
        }

        /// <summary>
        /// Goes through GetDefaultAddress and returns null when there is no default address.
        /// Otherwise it returns the first of that address's contact persons with Default set, or
        /// null if none has it.
        /// </summary>
        public virtual ContactPerson GetDefaultContactPerson()
        {
            var defAddress = GetDefaultAddress();
            if (defAddress == null) return null;

            return defAddress.ContactPersons.FirstOrDefault(f => f.Default);
        }

        public virtual IList<Address> Addresses { get; set; }

        /// <summary>
        /// When Name is null or whitespace, the label is the id alone, for example "42". Otherwise
        /// each Environment.NewLine becomes a space, double spaces are collapsed in a single pass,
        /// and the id is appended. So "Alpha", a newline and "Beta" with I3D 42 give "Alpha Beta
        /// (42)". Four spaces in a row end up as two, and a lone "\n" is left as is when NewLine is
        /// "\r\n".
        /// </summary>
        public virtual string DisplayText
        {
            get
            {
                var sName = Name;

                if (string.IsNullOrWhiteSpace(sName))
                {
                    sName = I3D.ToString();
                }
                else
                {
                    sName = sName.Replace(Environment.NewLine, " ").Replace("  ", " ");

                    sName += $" ({I3D})";
                }

                return sName;
            }
        }
    }
}
