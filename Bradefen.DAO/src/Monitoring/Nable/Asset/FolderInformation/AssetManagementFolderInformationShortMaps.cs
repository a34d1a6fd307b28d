using Bradefen.Data.Entities.Monitoring.Nable.Assets.FolderInformation;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.FolderInformation;

/// <summary>
/// The short form of a folder (share) of a device; read only.
/// Names: table named by update script 50088 (RecreateAssetManagementFolderInformations); columns after the properties (chosen here).
/// </summary>
public class AssetManagementFolderInformationShortMaps : ClassMap<AssetManagementFolderInformationShort>
{
    public AssetManagementFolderInformationShortMaps()
    {
        Table("AssetManagementFolderInformations");
        ReadOnly();
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.ParentI3D).Column("ParentI3D").Nullable();
        Map(m => m.FolderPath).Column("FolderPath").Length(int.MaxValue);
        Map(m => m.IsShareRoot).Column("IsShareRoot");
        Map(m => m.PermissionsNotEqualToParent).Column("PermissionsNotEqualToParent");
        Map(m => m.ParentI3DWithPermissions).Column("ParentI3DWithPermissions").Nullable();
    }
}
