/*
 * Serves OID class rows through the shared item base class: read all or per SNMP detail, saved one
 * at a time or as a list, and deleted per SNMP detail.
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
    /// The OID classes read from SNMP devices, per SNMP detail, for remote clients.
    /// </summary>
    public class AssetManagementSNMPOidClassWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementSNMPOidClass, AssetManagementSNMPOidClassDTO>
    {
        public AssetManagementSNMPOidClassWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementSNMPOidClassDTO>> GetAllAssetManagementSNMPOidClasses() => GetDTOList();

        /// <summary>
        /// Returns only the classes whose SNMPDetailI3D equals the given key.
        /// </summary>
        public Task<List<AssetManagementSNMPOidClassDTO>> GetAllAssetManagementSNMPOidClassBySNMPDetailId(int snmpDetailI3D) =>
            GetDTOList(f => f.SNMPDetailI3D == snmpDetailI3D);

        public Task<Result<AssetManagementSNMPOidClassDTO>> SaveAssetManagementSNMPOidClass(AssetManagementSNMPOidClassDTO item) => SaveDTOResult(item);

        /// <summary>
        /// Passes the list save's outcome through Result.FromResult, so the caller gets a plain
        /// Result.
        /// </summary>
        public async Task<Result> SaveAssetManagementSnmpOidClassList(List<AssetManagementSNMPOidClassDTO> items) =>
            Result.FromResult(await SaveDTOList(items));

        /// <summary>
        /// Deletes the OID classes of the SNMP detail with this I3D.
        /// </summary>
        public Task<Result> DeleteAssetManagementSNMPOidClassFromSNMPDetailId(int snmpDetailI3D) =>
            Delete(f => f.SNMPDetailI3D == snmpDetailI3D);
    }
}
