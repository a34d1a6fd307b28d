/*
 * Holds the settings for one mailbox the mail scanner reads: server address, port, protocol
 * number, credentials, and the workflows and branch it feeds.
 */
using Bradefen.Interfaces.MailScanner;

namespace Bradefen.Data.Entities.MailScanner
{
    public class MailScannerProfile : BaseEntity
    {
        public virtual string Title { get; set; }
        public virtual string MailUrl { get; set; }
        public virtual bool Active { get; set; }
        public virtual int MailPort { get; set; }
        public virtual int MailProtocol { get; set; }     
        public virtual string MailUsername { get; set; }
        public virtual string MailPassword { get; set; }
        /// <summary>
        /// Several workflow ids are kept in one string, in a format this class does not parse.
        /// </summary>
        public virtual string WorkflowI3Ds { get; set; }
        public virtual int? BranchI3D { get; set; }

        /// <summary>
        /// A second set of credentials next to MailUsername and MailPassword; ConnectionType
        /// records which kind of connection the profile uses.
        /// </summary>
        public string ClientId { get; set; }
        public string TenantId { get; set; }
        public string Password { get; set; }
        public string ClientSecret { get; set; }

        public MailScannerConnectionType ConnectionType { get; set; } 
    }
}
