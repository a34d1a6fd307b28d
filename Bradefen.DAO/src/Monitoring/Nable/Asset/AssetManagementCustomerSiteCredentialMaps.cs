using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A credential the inventory uses at a customer (site). Names chosen here (no script names the table): table
/// AssetManagementCustomerSiteCredentials after the class, columns after the properties.
/// </summary>
public class AssetManagementCustomerSiteCredentialMaps : BaseMaps<AssetManagementCustomerSiteCredential>
{
    public AssetManagementCustomerSiteCredentialMaps()
    {
        Table("AssetManagementCustomerSiteCredentials");
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.Kind).CustomType<AssetManagementCustomerSiteCredentialKind>();
        Map(x => x.Name);
        Map(x => x.Username);
        Map(x => x.Password);
        Map(x => x.IPRangeStart);
        Map(x => x.IPRangeEnd);
        Map(x => x.DomainName);
        Map(x => x.IsDeactivated);
    }
}
