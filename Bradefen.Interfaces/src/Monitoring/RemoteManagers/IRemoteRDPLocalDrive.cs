/*
 * Names one local drive attached to an RDP metadata entry by I3D.
 */
namespace Bradefen.Interfaces.Monitoring.RemoteManagers;

public interface IRemoteRDPLocalDrive : IBaseEntity
{
    int RDPMetadataI3D { get; set; }
    string DriveName { get; set; }
}
