/*
 * Loads, lists, saves and deletes backup status check records through the session's generic DAOs,
 * and tests whether a check would duplicate another on the same device. Loading and saving fill a
 * missing BackupJobName from the backup job whose JobId equals the check's BackupJobId. The
 * duplicate test goes from check configurations to their check ids and then to the backup status
 * checks with those ids. All work runs through the session passed to the constructor.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Monitoring.Nable.Assets;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public class AssetManagementBackupStatusCheckBL : BaseBL
    {
        public AssetManagementBackupStatusCheckBL(DAOSession session) : base(session)
        {
        }

        public async Task<AssetManagementBackupStatusCheck> GetAssetManagementBackupStatusCheckById(int Id)
        {
            AssetManagementBackupStatusCheck result = await Session.GetGenericDAO<AssetManagementBackupStatusCheck>().GetById(Id);
            if (result != null)
            {
                if (result.BackupJobName == null)
                {
                    // When no job matches, the null-conditional leaves the name null instead of
                    // throwing.
                    result.BackupJobName = (await Session.GetGenericDAO<AssetManagementBackupJob>().GetEntity(k => k.JobId == result.BackupJobId))?.Name;
                }
                // The enum value is derived from BackupTypeI3D on every load by a plain cast.
                result.BackupProductValue = (BackupProduct)result.BackupTypeI3D;
            }
            return result;
        }

        public async Task<bool> CheckBackupStatusCheckExists(int id, int backupTypeId, string backupJobId, int checkTypeId, int deviceId)
        {
            // A null or empty job id returns false without any query.
            if (!string.IsNullOrEmpty(backupJobId))
            {
                var checkConfigurationList = await Session.GetGenericDAO<AssetManagementCheckConfiguration>().GetList(f => f.CheckType == checkTypeId && f.DeviceId == deviceId);

                if (checkConfigurationList != null && checkConfigurationList.Any())
                {
                    IList<int> checkIdList = new List<int>();
                    checkConfigurationList.ToList().ForEach(k =>
                    {
                        // The check's own id is skipped so that re-saving an existing check does
                        // not find itself; for id 5 with configurations 5 and 7, only 7 is
                        // queried.
                        if (k.CheckID != id)
                        {
                            checkIdList.Add(k.CheckID);
                        }
                    });

                    // If the only configuration was the check itself, the second query is skipped.
                    if (checkIdList.Any())
                    {
                        var backupChechList = await Session.GetGenericDAO<AssetManagementBackupStatusCheck>().GetList(f => checkIdList.Contains(f.I3D));
                        if (backupChechList != null && backupChechList.Any())
                        {
                            // Job ids are compared after ToLower, so "JobA" matches "joba"; checks
                            // with a null job id never match.
                            if (backupChechList.Where(f => f.BackupTypeI3D == backupTypeId
                                         && f.BackupJobId != null && f.BackupJobId.ToLower().Equals(backupJobId.ToLower())).FirstOrDefault() != null)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        public async Task<IList<AssetManagementBackupStatusCheck>> GetAllAssetManagementBackupStatusChecks()
        {
            return await Session.GetGenericDAO<AssetManagementBackupStatusCheck>().GetList();
        }

        public async Task<IList<AssetManagementBackupStatusCheck>> GetAssetManagementBackupStatusCheckByBackupTypeId(int backupTypeId)
        {
            return await Session.GetGenericDAO<AssetManagementBackupStatusCheck>().GetList(f => f.BackupTypeI3D == backupTypeId);
        }

        public async Task<AssetManagementBackupStatusCheck> SaveAssetManagementBackupStatusCheck(AssetManagementBackupStatusCheck assetManagementBackupStatusCheck, bool flush)
        {
            // A missing server or database name returns null without saving, so callers must
            // handle a null result.
            if (string.IsNullOrEmpty(assetManagementBackupStatusCheck.ServerName) ||
                       string.IsNullOrEmpty(assetManagementBackupStatusCheck.DatabaseName))
            {
                return null;
            }

            // The lookup runs only for a null name; an empty name is kept as it is.
            if (assetManagementBackupStatusCheck.BackupJobName == null)
            {
                assetManagementBackupStatusCheck.BackupJobName = (await Session.GetGenericDAO<AssetManagementBackupJob>().GetEntity(k => k.JobId == assetManagementBackupStatusCheck.BackupJobId))?.Name;
            }

            return await Session.GetGenericDAO<AssetManagementBackupStatusCheck>().SaveOrUpdate(assetManagementBackupStatusCheck, flush, false);
        }

        public async Task<bool> DeleteAssetManagementBackupStatusCheckById(int Id)
        {
            // Ids of zero or below return false without reaching the DAO; a positive id is
            // fetched, passed to Delete, and reported as true.
            if (Id > 0)
            {
                var assetManagementBackupStatusCheck = await Session.GetGenericDAO<AssetManagementBackupStatusCheck>().GetById(Id);
                await Session.GetGenericDAO<AssetManagementBackupStatusCheck>().Delete(assetManagementBackupStatusCheck, false);
                return true;
            }
            return false;
        }
    }
}
