/*
 * Exposes the excluded Windows services list through the generic item base class. Reading wraps
 * the inherited DTO list in a success Result, saving hands the whole list to SaveDTOList, and
 * deleting builds an I3D predicate for the inherited Delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the Windows services excluded from monitoring.
    /// </summary>
    public class AssetManagementExcludedWindowsServiceWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementExcludedWindowsService, AssetManagementExcludedWindowsServiceDTO>
    {
        public AssetManagementExcludedWindowsServiceWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// This method never produces an error Result itself; whatever GetDTOList returns is
        /// wrapped as success.
        /// </summary>
        public async Task<Result<List<AssetManagementExcludedWindowsServiceDTO>>> GetExcludedWindowsServices() =>
            Result<List<AssetManagementExcludedWindowsServiceDTO>>.AsSuccess(await GetDTOList());

        public async Task<Result> SaveExcludedWindowsServices(List<AssetManagementExcludedWindowsServiceDTO> services) => await SaveDTOList(services);

        /// <summary>
        /// Matches by I3D alone, and the Result, including the case where no row has that I3D,
        /// comes from the inherited Delete.
        /// </summary>
        public Task<Result> DeleteExcludedWindowsService(int i3D) => Delete(f => f.I3D == i3D);
    }
}
