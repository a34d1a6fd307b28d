using Bradefen.Data.Entities.Comet;

namespace Bradefen.DAO.Mappings.Comet;

/// <summary>
/// Comet backup: table CometBackupSecretKeys, as update script 50719 creates it.
/// </summary>
public class CometBackupSecretKeysMaps : BaseMaps<CometBackupSecretKeys>
{
    public CometBackupSecretKeysMaps()
    {
        Table("CometBackupSecretKeys");
        Map(x => x.BackupAdminI3D);
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D);
        Map(x => x.SecretKey);
    }
}
