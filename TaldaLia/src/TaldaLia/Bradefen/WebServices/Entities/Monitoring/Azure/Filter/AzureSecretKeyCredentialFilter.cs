/*
 * Filters stored Azure credentials, with one list of accepted values per field, including the
 * secret value itself.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure.Filter
{
    [DataContract]
    public class AzureSecretKeyCredentialFilter
    {
        /// <summary>
        /// The lists are not initialized here, so an unset criterion arrives as null.
        /// </summary>
        [DataMember]
        public List<int> I3D { get; set; }

        [DataMember]
        public List<int> CustomerI3D { get; set; }

        [DataMember]
        public List<int> CustomerSiteI3D { get; set; }

        [DataMember]
        public List<string> TenantID { get; set; }

        [DataMember]
        public List<string> ClientID { get; set; }

        [DataMember]
        public List<string> SecretValue { get; set; }
    }
}
