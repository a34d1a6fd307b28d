using Bradefen.Data.Entities.Comet;

namespace Bradefen.DAO.Mappings.Comet;

/// <summary>
/// Comet backup: table CometBackupUserAccountSecretKeys, as update script 50833 creates it.
/// </summary>
public class CometBackupUserAccountSecretKeyMaps : BaseMaps<CometBackupUserAccountSecretKey>
{
    public CometBackupUserAccountSecretKeyMaps()
    {
        Table("CometBackupUserAccountSecretKeys");
        Map(x => x.CometClientI3D);
        Map(x => x.SecretKey);
    }
}
