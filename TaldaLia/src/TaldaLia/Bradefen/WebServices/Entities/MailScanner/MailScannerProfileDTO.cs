/*
 * Data contract for a mail scanner profile: title and active flag, mail server address, port and
 * integer protocol, login fields, client and tenant identifiers with a client secret, a branch
 * reference, a connection type and workflow identifiers.
 */
using Bradefen.Interfaces.MailScanner;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MailScanner
{
    [DataContract]
    public class MailScannerProfileDTO : BaseDTO
    {
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public string MailUrl { get; set; }
        [DataMember]
        public int MailPort { get; set; }
        [DataMember]
        public int MailProtocol { get; set; }
        [DataMember]
        public string MailUsername { get; set; }
        [DataMember]
        public string MailPassword { get; set; }
        /// <summary>
        /// Several workflow identifiers are carried as one string rather than a list, and this type
        /// does not fix their format.
        /// </summary>
        [DataMember]
        public string WorkflowI3Ds { get; set; }
        [DataMember]
        public int? BranchI3D { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string ClientSecret { get; set; }
        [DataMember]
        public string ClientId { get; set; }
        [DataMember]
        public string TenantId { get; set; }
        [DataMember]
        public MailScannerConnectionType ConnectionType { get; set; }
    }
}
