/*
 * Session entry for a remote connection: connection type, port, optional SSH version, compression
 * flag, profile name, or a command line of its own.
 */
namespace Bradefen.Interfaces.Monitoring.RemoteManagers;

public interface IRemotePuttyMetadata : IBaseEntity
{
    int? RemoteConnectionI3D { get; set; }
    string Name { get; set; }
    int ConnectionType { get; set; }
    int Port { get; set; }
    int? SSHVersion { get; set; }
    bool IsSSHCompression { get; set; }
    string ProfileName { get; set; }
    bool UseOwnCommandline { get; set; }
    string OwnCommandline { get; set; }
}
