using Bradefen.Data.Entities.Comet;

namespace Bradefen.DAO.Mappings.Comet;

/// <summary>
/// Comet backup: table CometClients, as update script 50694 creates it.
/// </summary>
public class CometClientsMaps : BaseMaps<CometClients>
{
    public CometClientsMaps()
    {
        Table("CometClients");
        Map(x => x.Name);
        Map(x => x.OwnCustomerI3D);
        Map(x => x.MspCustomerI3D);
        Map(x => x.MspCustomerSiteI3D);
        Map(x => x.Username);
        Map(x => x.Password);
        Map(x => x.VaultName);
        Map(x => x.VaultId);
        Map(x => x.DestinationGuid);
    }
}
