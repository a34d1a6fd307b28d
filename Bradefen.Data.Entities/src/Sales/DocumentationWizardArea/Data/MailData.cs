using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    /// <summary>
    /// Represents a class that holds information about a <see cref="MailData"/> which is used by a <see cref="DocumentationWizardData" />.
    /// </summary>
    public class MailData : BaseEntity
    {
        /// <summary>
        /// Gets or sets the <see cref="MailServer"/> that acts as the <see cref="MailServer.Template"/> for this <see cref="MailData"/>.
        /// </summary>
        public virtual MailServer Template { get; set; }
        /// <summary>
        /// Every field here is a plain string, so nothing checks that DomainName, IP or NameServer
        /// are well formed.
        /// </summary>
        public virtual string DomainName { get; set; }
        public virtual string NameServer { get; set; }
        public virtual string IP { get; set; }
        public virtual string MailServer { get; set; }
        public virtual string ServerType { get; set; }
        public virtual string ExternalAccess { get; set; }
        public virtual string LoginData { get; set; }
    }
}
