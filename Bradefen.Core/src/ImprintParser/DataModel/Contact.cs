/*
 * Holds the names, people, addresses and contact options gathered for one contact and renders them
 * as a readable multi-line summary. The constructor starts every list empty, so DataToString works
 * on a fresh instance and prints empty sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bradefen.Core.ImprintParser.DataModel
{
    public class Contact
    {
        public Contact()
        {
            ClientNames = new List<String>();
            Persons = new List<ContactPerson>();
            Addresses = new List<ContactAddress>();
            ContactOptions = new List<ContactOption>();
        }

        public List<string> ClientNames { get; set; }

        public List<ContactPerson> Persons { get; set; }

        public List<ContactAddress> Addresses { get; set; }

        public List<ContactOption> ContactOptions { get; set; }

        public string DataToString()
        {
            var res = new StringBuilder();
            // Each line joins its entries with " | ". Addresses and persons use their own
            // DataToString. Contact options are split by Type and only their Value is printed, so
            // Info is not shown, and an option whose Type is none of the six listed here appears
            // on no line.
            res.AppendFormat("Name: {0}", string.Join(" | ", ClientNames))
                .AppendFormat("\nAddresses: {0}", string.Join(" | ", Addresses.Select(f => f.DataToString())))
                .AppendFormat("\nRepresentative: {0}", string.Join(" | ", Persons.Select(f => f.DataToString())))
                .AppendFormat("\nE-Mail adresses: {0}", string.Join(" | ", ContactOptions.Where(c => c.Type.Equals(ContactOptionType.EMAIL)).Select(c => c.Value).ToList()))
                .AppendFormat("\nWeb adresses: {0}", string.Join(" | ", ContactOptions.Where(c => c.Type.Equals(ContactOptionType.WEB)).Select(c => c.Value).ToList()))
                .AppendFormat("\nPhone numbers: {0}", string.Join(" | ", ContactOptions.Where(c => c.Type.Equals(ContactOptionType.PHONE)).Select(c => c.Value).ToList()))
                .AppendFormat("\nMobile numbers: {0}", string.Join(" | ", ContactOptions.Where(c => c.Type.Equals(ContactOptionType.MOBILE)).Select(c => c.Value).ToList()))
                .AppendFormat("\nFax numbers: {0}", string.Join(" | ", ContactOptions.Where(c => c.Type.Equals(ContactOptionType.FAX)).Select(c => c.Value).ToList()))
                .AppendFormat("\nOther numbers: {0}", string.Join(" | ", ContactOptions.Where(c => c.Type.Equals(ContactOptionType.UNKNOWN)).Select(c => c.Value).ToList()));
            return res.ToString();
        }
    }
}
