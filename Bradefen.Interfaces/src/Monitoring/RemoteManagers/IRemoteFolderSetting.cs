/*
 * Link row tying a folder to a setting for one remote type.
 */
namespace Bradefen.Interfaces.Monitoring.RemoteManagers;

public interface IRemoteFolderSetting : IBaseEntity
{
    int FolderI3D { get; set; }
    int SettingI3D { get; set; }
    int RemoteTypeI3D { get; set; }
}
