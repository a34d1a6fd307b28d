/*
 * VNC connection entry for a remote connection, with port, display number, and resolution-adjust
 * and view-only flags.
 */
namespace Bradefen.Interfaces.Monitoring.RemoteManagers;

public interface IRemoteVNCMetadata : IBaseEntity
{
    int? RemoteConnectionI3D { get; set; }
    string Name { get; set; }
    int Port { get; set; }
    int Display { get; set; }
    bool UseAdjustResolution { get; set; }
    bool UseViewOnly { get; set; }
}
