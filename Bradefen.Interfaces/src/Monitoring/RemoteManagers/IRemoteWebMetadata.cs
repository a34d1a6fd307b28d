/*
 * Web connection entry for a remote connection, with display and popup-handling references and a
 * WebKit flag.
 */
namespace Bradefen.Interfaces.Monitoring.RemoteManagers;

public interface IRemoteWebMetadata : IBaseEntity
{
    int? RemoteConnectionI3D { get; set; }
    string Name { get; set; }
    int DisplayI3D { get; set; }
    int PopupHandlingI3D { get; set; }
    bool UseWebKit { get; set; }
}
