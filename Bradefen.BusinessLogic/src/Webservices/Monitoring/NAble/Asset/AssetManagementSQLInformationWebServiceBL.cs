/*
 * Exposes the inventoried SQL server information as DTOs through two read methods that hand the
 * work to the generic base, once without a condition and once with a customer condition; the class
 * keeps no state of its own beyond the session passed to the base.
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
    /// The inventoried SQL server information of the customers, for remote clients.
    /// </summary>
    public class AssetManagementSQLInformationWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementSQLInformation, AssetManagementSQLInformationDTO>
    {
        public AssetManagementSQLInformationWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementSQLInformationDTO>> GetAllAssetManagementSQLInformation() => GetDTOList();

        /// <summary>
        /// The predicate tests CustomerI3D for equality, so only rows of that one customer qualify.
        /// </summary>
        public Task<List<AssetManagementSQLInformationDTO>> GetAllAssetManagementSQLInformationByCustomer(int customerI3D) =>
            GetDTOList(f => f.CustomerI3D == customerI3D);
    }
}
