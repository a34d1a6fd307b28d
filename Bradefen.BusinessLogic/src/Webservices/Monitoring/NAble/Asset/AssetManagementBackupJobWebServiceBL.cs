/*
 * Exposes the backup jobs of AssetManagementBackupJobBL to remote clients. Reads pass through to
 * that class, and the private Map converts their entity lists to AssetManagementBackupJobDTO. A
 * save maps the DTO to an entity and maps the saved entity back. Deletes pass their bool result
 * through unchanged. The inner class is built on this object's Session, so both work in one
 * session.
 */
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.Monitoring.Nable.Assets;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// Converts the backup jobs of AssetManagementBackupJobBL between the stored records and the exchange format.
/// </summary>
public class AssetManagementBackupJobWebServiceBL : BaseBL
{
    private readonly AssetManagementBackupJobBL _backupJobBL;

    public AssetManagementBackupJobWebServiceBL(DAOSession session) : base(session)
    {
        _backupJobBL = new AssetManagementBackupJobBL(Session);
    }

    public async Task<IList<AssetManagementBackupJobDTO>> GetBackupJobsFromCustomer(int customerI3D)
    {
        return Map(await _backupJobBL.GetBackupJobsFromCustomer(customerI3D));
    }

    /// <summary>
    /// The page of jobs and the count over all pages.
    /// </summary>
    public async Task<(IList<AssetManagementBackupJobDTO>, int)> GetBackupJobsFromCustomerPaging(int customerI3D, int page, int entriesPerPage, bool sortDescending)
    {
        var paged = await _backupJobBL.GetBackupJobsFromCustomerPaging(customerI3D, page, entriesPerPage, sortDescending);
        // The inner paged result carries Items and Count. Only Items is converted; Count is passed
        // on as the second tuple value.
        return (Map(paged.Items), paged.Count);
    }

    public async Task<IList<AssetManagementBackupJobDTO>> GetAllAssetManagementBackupJobCustomerId(int customerI3D)
    {
        return Map(await _backupJobBL.GetAllAssetManagementBackupJobCustomerId(customerI3D));
    }

    public async Task<IList<AssetManagementBackupJobDTO>> GetBackupJobsFromJobId(string jobId)
    {
        return Map(await _backupJobBL.GetBackupJobsFromJobId(jobId));
    }

    public async Task<AssetManagementBackupJobDTO> SaveBackupJob(AssetManagementBackupJobDTO backupJob)
    {
        var saved = await _backupJobBL.SaveBackupJob(ObjectMapper.Map<AssetManagementBackupJobDTO, AssetManagementBackupJob>(backupJob));
        // The entity SaveBackupJob returns is mapped, so the caller sees the stored state rather
        // than its own DTO.
        return ObjectMapper.Map<AssetManagementBackupJob, AssetManagementBackupJobDTO>(saved);
    }

    public Task<bool> DeleteBackupJob(int backupJobI3D)
    {
        return _backupJobBL.DeleteBackupJob(backupJobI3D);
    }

    public Task<bool> DeleteBackupProduct(int customerI3D, BackupProduct product, string version)
    {
        return _backupJobBL.DeleteBackupProduct(customerI3D, product, version);
    }

    /// <summary>
    /// Converts the whole list in one call, and every read method funnels through here.
    /// </summary>
    private static IList<AssetManagementBackupJobDTO> Map(IList<AssetManagementBackupJob> backupJobs)
    {
        return ObjectMapper.Map<IList<AssetManagementBackupJob>, List<AssetManagementBackupJobDTO>>(backupJobs);
    }
}
