/*
 * Asks for an RMM agent installer for a customer and an optional site, with a webservice URL and a
 * file expiry in days.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ExportRmmAgentInstallerRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        
        [DataMember]
        public string WebserviceUrl { get; set; }
        
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        /// <summary>
        /// An omitted value arrives as 0 days.
        /// </summary>
        [DataMember]
        public int FileExpirationInDays { get; set; }
    }
    
}
