namespace Bradefen.Data.Entities.Monitoring.Azure
{
    /// <summary>
    /// Per-customer app credentials for reaching a cloud tenant.
    /// </summary>
    public class AzureSecretKeyCredential : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }
        /// <summary>
        /// A null site means the credential applies to the customer as a whole.
        /// </summary>
        public virtual int? CustomerSiteI3D { get; set; }
        public virtual string TenantID { get; set; }
        public virtual string ClientID { get; set; }
        public virtual string SecretValue { get; set; }
    }
}
