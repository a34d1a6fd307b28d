/*
 * Serves WMI information rows through the shared item base class, either all of them or those of
 * one SNMP detail.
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
    /// The WMI information read with the SNMP details, for remote clients.
    /// </summary>
    public class AssetManagementSNMPWMIInformationWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementSNMPWMIInformation, AssetManagementSNMPWMIInformationDTO>
    {
        public AssetManagementSNMPWMIInformationWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementSNMPWMIInformationDTO>> GetAllAssetManagementSNMPWMIInformations() => GetDTOList();

        /// <summary>
        /// Filters on SNMPDetailI3D equal to the given key, so the rows of other SNMP details are
        /// left out.
        /// </summary>
        public Task<List<AssetManagementSNMPWMIInformationDTO>> GetAllAssetManagementSNMPWMIInformationBySNMPDetailId(int snmpDetailI3D) =>
            GetDTOList(f => f.SNMPDetailI3D == snmpDetailI3D);
    }
}
