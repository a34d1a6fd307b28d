using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Processes;
using Bradefen.DAO;
using Bradefen.Interfaces;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the processes and the objects linked to them.
    /// </summary>
    public class AssetManagementProcessBL : BaseBL
    {
        public AssetManagementProcessBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Removes the links of the object (named by its key and kind) to every process; the processes stay.
        /// </summary>
        public async Task DeleteItemFromProcess(int objectI3D, BradefenObjectKindNumeric objectKind)
        {
            long i3D = objectI3D;
            await Session.GetGenericDAO<AssetManagementProcessToAsset>().Delete(f => f.ObjectI3D == i3D && f.ObjectKind == objectKind);
        }
    }
}
