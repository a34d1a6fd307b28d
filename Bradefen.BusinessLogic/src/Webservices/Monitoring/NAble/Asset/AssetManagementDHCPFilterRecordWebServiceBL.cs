/*
 * Exposes DHCP filter records to remote clients as thin calls into the generic base class: one
 * lists all records, one lists the records of one server configuration, and one saves a record and
 * returns the base class's result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the inventoried filter records of DHCP servers for remote clients.
    /// </summary>
    public class AssetManagementDHCPFilterRecordWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDHCPFilterRecord, AssetManagementDHCPFilterRecordDTO>
    {
        public AssetManagementDHCPFilterRecordWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDHCPFilterRecordDTO>> GetAllAssetManagementDHCPFilterRecords() => GetDTOList();

        public Task<List<AssetManagementDHCPFilterRecordDTO>> GetAllAssetManagementDHCPFilterRecordByServerConfiguration(int serverConfigurationI3D) => GetDTOList(f => f.ServerConfigurationI3D == serverConfigurationI3D);

        /// <summary>
        /// The base class's Result is returned as is, while the credentials service unwraps only
        /// its Data.
        /// </summary>
        public Task<Result<AssetManagementDHCPFilterRecordDTO>> SaveAssetManagementDHCPFilterRecord(AssetManagementDHCPFilterRecordDTO dto) => SaveDTOResult(dto);
    }
}
