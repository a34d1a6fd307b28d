using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the users read from a customer's Active Directory.
    /// </summary>
    public class AssetManagementADUserBL : BaseBL
    {
        public AssetManagementADUserBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The user of the customer with this security id, or null; when several share it, the first one found.
        /// </summary>
        public async Task<AssetManagementADUser> GetAssetManagementADUserByObjectSid(string objectSid, int customerI3D)
        {
            return await Session.GetGenericDAO<AssetManagementADUser>().Query().Where(f => f.Objectsid == objectSid && f.CustomerI3D == customerI3D).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Inserts the user when its key is 0, else updates it; the flush flag decides whether the change is written now.
        /// </summary>
        public async Task<AssetManagementADUser> SaveOrUpdateAssetManagementADUser(AssetManagementADUser assetManagementADUser, bool flush)
        {
            return await Session.GetGenericDAO<AssetManagementADUser>().SaveOrUpdate(assetManagementADUser, flush);
        }
    }
}
