using System.Threading.Tasks;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.DAO;
using Bradefen.Interfaces;

namespace Bradefen.BusinessLogic.DocuBoard
{
    /// <summary>
    /// Business logic for the ratings of a customer's objects.
    /// </summary>
    public class AssetManagementDeviceRatingBL : BaseBL
    {
        public AssetManagementDeviceRatingBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes the ratings of the object named by its key and kind.
        /// </summary>
        public async Task DeleteDeviceFromRating(int objectI3D, BradefenObjectKindNumeric objectKind)
        {
            await Session.GetGenericDAO<AssetManagementDeviceRating>().Delete(f => f.ObjectI3D == objectI3D && f.ObjectKind == objectKind);
        }
    }
}
