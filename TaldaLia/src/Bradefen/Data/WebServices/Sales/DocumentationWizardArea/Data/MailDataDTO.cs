/*
 * Describes one mail-domain entry of the wizard's mail-server section: domain name, name server,
 * IP, mail server and server type, external access and login data.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public class MailDataDTO : BaseDTO
    {
        [DataMember]
        public string DomainName { get; set; }

        [DataMember]
        public string NameServer { get; set; }

        [DataMember]
        public string IP { get; set; }

        [DataMember]
        public string MailServer { get; set; }

        [DataMember]
        public string ServerType { get; set; }

        [DataMember]
        public string ExternalAccess { get; set; }

        /// <summary>
        /// LoginData is a single string, not a structured login object.
        /// </summary>
        [DataMember]
        public string LoginData { get; set; }

    }

}
