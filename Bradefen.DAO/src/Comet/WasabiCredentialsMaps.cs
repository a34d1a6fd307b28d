using Bradefen.Data.Entities.Comet;

namespace Bradefen.DAO.Mappings.Comet;

/// <summary>
/// Comet backup: table WasabiCredentials, as update script 50701 creates it.
/// </summary>
public class WasabiCredentialsMaps : BaseMaps<WasabiCredentials>
{
    public WasabiCredentialsMaps()
    {
        Table("WasabiCredentials");
        Map(x => x.Name);
        Map(x => x.CustomerI3D);
        Map(x => x.Email);
        Map(x => x.AccessKey);
        Map(x => x.SecretKey);
    }
}
