/*
 * Remote additional information store: load all, by connection id or by id, save one, and delete
 * by id or by connection id, with each delete returning a bool.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers;

public interface IRemoteAdditionalInformationRepository : IBaseRepository
{
    IList<IRemoteAdditionalInformation> GetAllRemoteAdditionalInformations();
    /// <summary>
    /// Returns a list, so one connection id can match several entries.
    /// </summary>
    IList<IRemoteAdditionalInformation> GetRemoteAdditionalInformationByConnectionId(int connectionId);
    IRemoteAdditionalInformation GetRemoteAdditionalInformationById(int id);

    /// <summary>
    /// Creates or Updates the <see cref="IRemoteAdditionalInformation"/> in the database
    /// </summary>
    /// <param name="remoteAdditionalInformation"><see cref="IRemoteAdditionalInformation"/></param>
    /// <returns><see cref="IRemoteAdditionalInformation"/></returns>
    IRemoteAdditionalInformation SaveRemoteAdditionalInformation(IRemoteAdditionalInformation remoteAdditionalInformation);

    bool DeleteRemoteAdditionalInformationById(int id);
    /// <summary>
    /// Deletes by connection id instead of entry id; the outcome comes back as a bool.
    /// </summary>
    bool DeleteRemoteAdditionalInformationByConnectionId(int connectionId);
}
