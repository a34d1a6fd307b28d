using Bradefen.Data.Entities.Comet;

namespace Bradefen.DAO.Mappings.Comet;

/// <summary>
/// Comet backup: table CometAccount, as update scripts 50696, 50699, 50700 and 50714 create it.
/// </summary>
public class CometAccountMaps : BaseMaps<CometAccount>
{
    public CometAccountMaps()
    {
        Table("CometAccount");
        Map(x => x.AdminMailAddress);
        Map(x => x.Password);
        Map(x => x.RequestedDomain);
        Map(x => x.CustomerI3D);
        Map(x => x.CompanyName);
        Map(x => x.DefaultThemeSet);
    }
}
