/*
 * Proxy connection settings: URL and port as strings, a flag to bypass local addresses, and a
 * default-credentials flag alongside domain, user name and password fields.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.Misc
{
    public class ProxySetting : BaseEntity
    {
        public virtual string Url { get; set; }

        /// <summary>
        /// Port is a string, so no numeric range is checked here.
        /// </summary>
        public virtual string Port { get; set; }

        public virtual bool BypassOnLocal { get; set; }

        public virtual bool UseDefaultCredentials { get; set; }

        public virtual string Domain { get; set; }

        public virtual string Username { get; set; }

        public virtual string Password { get; set; }
    }
}
