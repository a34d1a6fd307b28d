/*
 * Wraps an address string and an optional display name, and checks the address syntax by trying to
 * build a System.Net.Mail.MailAddress from it.
 */
using System.Net.Mail;

namespace Bradefen.Interfaces.Mail
{
    public class BradefenMailAddress
    {
        public string Address { get; set; }

        public string Displayname { get; set; }

        public BradefenMailAddress(string address)
        {
            Address = address;
        }

        public BradefenMailAddress(string address, string displayName)
            : this(address)
        {
            Displayname = displayName;
        }

        /// <summary>
        /// Returns false whenever the MailAddress constructor throws for any reason, which includes
        /// a null or empty Address; Displayname plays no part in the check.
        /// </summary>
        public bool IsMailAddressValid()
        {
            try
            {
                var mailAddress = new MailAddress(Address);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
