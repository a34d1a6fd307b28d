/*
 * A mutable list of mail addresses with add helpers for single addresses, raw strings, address
 * lists and delimited text. The list and delimited-text overloads return the collection, so calls
 * can be chained.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Mail
{
    public interface IBradefenMailAddressCollection
    {
        IList<IBradefenMailAddress> Addresses { get; set; }
        void Add(IBradefenMailAddress address);     
        void AddMails(params string[] addresses);
        IBradefenMailAddressCollection AddMails(IList<IBradefenMailAddress> addresses);
        IBradefenMailAddressCollection AddMails(string adresses, string separatorPattern);
    }
}
