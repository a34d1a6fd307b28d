using Bradefen.Data.Entities.Comet;

namespace Bradefen.DAO.Mappings.Comet;

/// <summary>
/// Comet backup: table CometCredentials, as update scripts 50698 (SecretKey dropped by 50718) create it.
/// </summary>
public class CometCredentialsMaps : BaseMaps<CometCredentials>
{
    public CometCredentialsMaps()
    {
        Table("CometCredentials");
        Map(x => x.CompanyName);
        Map(x => x.CustomerI3D);
        Map(x => x.Username);
        Map(x => x.Password);
        Map(x => x.ServerAddress);
        Map(x => x.ServerName);
    }
}
