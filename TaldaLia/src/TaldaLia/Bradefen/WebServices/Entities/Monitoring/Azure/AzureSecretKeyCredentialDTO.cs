/*
 * Holds one Azure app credential (tenant id, client id and secret value) for a customer and
 * optionally for one customer site.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure
{
    [DataContract]
    public class AzureSecretKeyCredentialDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public string TenantID { get; set; }

        [DataMember]
        public string ClientID { get; set; }

        [DataMember]
        public string SecretValue { get; set; }

        #endregion
    }
}
