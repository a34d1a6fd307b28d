/*
 * Shape of an external-program launch entry: application path, working directory, arguments, an
 * integration flag and optional minimum and maximum wait times.
 */
namespace Bradefen.Interfaces.Monitoring.RemoteManagers;

public interface IRemoteExternalMetadata : IBaseEntity
{
    int? RemoteConnectionI3D { get; set; }
    string Name { get; set; }
    string ApplicationPath { get; set; }
    string WorkingDirectory { get; set; }
    string Arguments { get; set; }
    bool TryToIntegrate { get; set; }
    int? MinimumWaitTime { get; set; }
    int? MaximumWaitTime { get; set; }
}
