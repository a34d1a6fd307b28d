using System.Security.AccessControl;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// One access rule on an inventoried folder. Names: table AssetManagementFolderPermissions after statement
/// CreateAssetManagementFolderPermissionsIndex of update script 50097; columns after the properties (chosen here), the
/// rights and the allow or deny type as the values of their .NET enums.
/// </summary>
public class AssetManagementFolderPermissionMaps : BaseMaps<AssetManagementFolderPermission>
{
    public AssetManagementFolderPermissionMaps()
    {
        Table("AssetManagementFolderPermissions");
        Map(x => x.FolderI3D);
        Map(x => x.PermissionType).CustomType<FileSystemRights>();
        Map(x => x.Permission).CustomType<AccessControlType>();
        Map(x => x.UserName);
        Map(x => x.AccountDomainSid);
        Map(x => x.AccountSid);
    }
}
