/*
 * Extends AssetManagementFolderInformationShort with a folder's name, type, audit fields,
 * permission list and tags for the folder and its parent.
 */
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.FolderInformation;
using Bradefen.Interfaces.Monitoring.Nable.Assets;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementFolderInformation : AssetManagementFolderInformationShort
{
    [DataMember]
    public string FolderName { get; set; }
    [DataMember]
    public ShareFolderType FolderType { get; set; }
    /// <summary>
    /// The audit user values are ints here, unlike the string CreatedBy and ChangedBy of the domain
    /// contact.
    /// </summary>
    [DataMember]
    public int CreatedBy { get; set; }
    [DataMember]
    public DateTime CreatedDatetime { get; set; }
    [DataMember]
    public int ChangedBy { get; set; }
    [DataMember]
    public DateTime? ChangedDatetime { get; set; }
    /// <summary>
    /// Unlike its neighbours it has no [DataMember], so where member selection follows those
    /// attributes the list is not serialized.
    /// </summary>
    public IList<AssetManagementFolderPermission> FolderPermissions { get; set; }
    [DataMember]
    public AssetManagementFolderInformationTag FolderInformationTag { get; set; }
    [DataMember]
    public AssetManagementFolderInformationTag ParentTagInformation { get; set; }
}
