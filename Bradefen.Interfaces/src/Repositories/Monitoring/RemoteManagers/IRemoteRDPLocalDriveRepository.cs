/*
 * Declares data access for local drives tied to RDP metadata. Unlike the other remote metadata
 * repositories, its list and delete keys are the RDP metadata id, not a connection id. Save
 * returns the drive and deletes report a bool.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteRDPLocalDriveRepository : IBaseRepository
    {
        IList<IRemoteRDPLocalDrive> GetAllRemoteRDPLocalDrives();
        IList<IRemoteRDPLocalDrive> GetRemoteRDPLocalDriveByRDPMetadataId(int rdpMetadataId);
        IRemoteRDPLocalDrive GetRemoteRDPLocalDriveById(int id);

        IRemoteRDPLocalDrive SaveRemoteRDPLocalDrive(IRemoteRDPLocalDrive remoteRDPLocalDrive);

        bool DeleteRemoteRDPLocalDriveById(int id);
        bool DeleteRemoteRDPLocalDriveByRDPMetadataId(int rdpMetadataId);
    }
}
