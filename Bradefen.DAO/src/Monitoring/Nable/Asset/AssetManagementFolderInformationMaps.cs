using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A folder (share) of a device. Its permissions and tags are not loaded through it. Only queries for this class return it, not those for the short form.
/// Names: table named by update script 50088 (RecreateAssetManagementFolderInformations); columns after the properties (chosen here).
/// </summary>
public class AssetManagementFolderInformationMaps : ClassMap<AssetManagementFolderInformation>
{
    public AssetManagementFolderInformationMaps()
    {
        Table("AssetManagementFolderInformations");
        Polymorphism.Explicit();
        Id(m => m.I3D).Column("I3D");
        Map(m => m.FolderName).Column("FolderName");
        Map(m => m.FolderType).Column("FolderType").CustomType<ShareFolderType>();
        Map(m => m.CreatedBy).Column("CreatedBy");
        Map(m => m.CreatedDatetime).Column("CreatedDatetime");
        Map(m => m.ChangedBy).Column("ChangedBy");
        Map(m => m.ChangedDatetime).Column("ChangedDatetime").Nullable();
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.ParentI3D).Column("ParentI3D").Nullable();
        Map(m => m.FolderPath).Column("FolderPath").Length(int.MaxValue);
        Map(m => m.IsShareRoot).Column("IsShareRoot");
        Map(m => m.PermissionsNotEqualToParent).Column("PermissionsNotEqualToParent");
        Map(m => m.ParentI3DWithPermissions).Column("ParentI3DWithPermissions").Nullable();
    }
}
