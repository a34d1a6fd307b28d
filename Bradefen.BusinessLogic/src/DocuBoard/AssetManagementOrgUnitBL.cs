using System.Threading.Tasks;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.DAO;
using Bradefen.Interfaces;

namespace Bradefen.BusinessLogic.DocuBoard
{
    /// <summary>
    /// Business logic for the organisational units and the objects assigned to them.
    /// </summary>
    public class AssetManagementOrgUnitBL : BaseBL
    {
        public AssetManagementOrgUnitBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Removes the object (named by its key and kind) from every organisational unit; the units stay.
        /// </summary>
        public async Task DeleteDeviceFromOrgUnit(int objectI3D, BradefenObjectKindNumeric objectKind)
        {
            await Session.GetGenericDAO<AssetManagementOrgUnitToItem>().Delete(f => f.ObjectI3D == objectI3D && f.ObjectKind == objectKind);
        }
    }
}
