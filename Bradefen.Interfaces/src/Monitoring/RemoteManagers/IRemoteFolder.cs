/*
 * A customer's folder, optionally nested under a parent folder by I3D.
 */
namespace Bradefen.Interfaces.Monitoring.RemoteManagers;

public interface IRemoteFolder : IBaseEntity
{
    string FolderName { get; set; }
    int? ParentFolderI3D { get; set; }
    string Desciption { get; set; }
    int CustomerI3D { get; set; }
}
