/*
 * Tells FluentNHibernate how the AzureSecretKeyCredential entity maps to its table: key, required
 * columns and length limits.
 */
using Bradefen.Data.Entities.Monitoring.Azure;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Azure;

public class AzureSecretKeyCredentialMaps : ClassMap<AzureSecretKeyCredential>
{
	public AzureSecretKeyCredentialMaps()
	{
		this.Table("AzureSecretKeyCredential");

		this.Id(x => x.I3D);
		this.Map(x => x.CustomerI3D).Not.Nullable();
		// The site link is the only optional column here.
		this.Map(x => x.CustomerSiteI3D).Nullable();
		this.Map(x => x.TenantID).Length(100).Not.Nullable();
		this.Map(x => x.ClientID).Length(100).Not.Nullable();
		this.Map(x => x.SecretValue).Length(100).Not.Nullable();
	}
}
