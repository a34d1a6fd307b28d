/*
 * Holds one access rule on a folder: the user with account and domain SIDs, the rights as
 * FileSystemRights flags and allow or deny as AccessControlType.
 */
using System.Runtime.Serialization;
using System.Security.AccessControl;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementFolderPermission : BaseEntity
{
    [DataMember]
    public int FolderI3D { get; set; }
    [DataMember]
    public FileSystemRights PermissionType { get; set; }
    [DataMember]
    public AccessControlType Permission { get; set; }
    [DataMember]
    public string UserName { get; set; }
    [DataMember]
    public string AccountDomainSid { get; set; }
    [DataMember]
    public string AccountSid { get; set; }
}
