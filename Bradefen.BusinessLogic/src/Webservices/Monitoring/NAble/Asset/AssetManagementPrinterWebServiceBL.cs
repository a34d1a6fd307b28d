using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the Printer inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementPrinterWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementPrinter, AssetManagementPrinterDTO>
    {
        public AssetManagementPrinterWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementPrinterDTO> GetAssetManagementPrinterById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementPrinterDTO>> GetAllAssetManagementPrinterList() => GetDTOList();

        /// <summary>
        /// Inserts or updates the Printer row and returns its key.
        /// </summary>
        public Task<Result<int>> UpdatePrinter(AssetManagementPrinterDTO dto) => SaveDTOKey(dto);
    }
}
