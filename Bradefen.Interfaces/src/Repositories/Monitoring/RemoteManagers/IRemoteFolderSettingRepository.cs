/*
 * Declares data access for entries that pair a remote folder with a setting. Reads and deletes are
 * keyed by the entry id, the folder id or the setting id, so either side of a pairing can be
 * queried or cleared. Save returns the entry and deletes report a bool.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteFolderSettingRepository : IBaseRepository
    {
        IList<IRemoteFolderSetting> GetAllRemoteFolderSettings();
        IList<IRemoteFolderSetting> GetRemoteFolderSettingByFolderId(int folderId);
        IList<IRemoteFolderSetting> GetRemoteFolderSettingBySettingId(int settingId);
        IRemoteFolderSetting GetRemoteFolderSettingById(int id);

        IRemoteFolderSetting SaveRemoteFolderSetting(IRemoteFolderSetting remoteFolderSetting);

        bool DeleteRemoteFolderSettingById(int id);
        bool DeleteRemoteFolderSettingByFolderId(int folderId);
        bool DeleteRemoteFolderSettingBySettingId(int settingId);
    }
}
