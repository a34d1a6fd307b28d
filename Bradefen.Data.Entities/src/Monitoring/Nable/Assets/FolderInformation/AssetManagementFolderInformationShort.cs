/*
 * Folder record per device and customer; ParentI3D and ParentI3DWithPermissions are nullable keys,
 * so a folder may have neither, and two flags mark share roots and permissions that differ from
 * the parent.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.FolderInformation;

public class AssetManagementFolderInformationShort : BaseEntity
{
    public int CustomerI3D { get; set; }
    public int DeviceI3D { get; set; }
    public int? ParentI3D { get; set; }
    public string FolderPath { get; set; }
    public bool IsShareRoot { get; set; }
    public bool PermissionsNotEqualToParent { get; set; }
    public int? ParentI3DWithPermissions { get; set; }
}
