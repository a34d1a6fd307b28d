using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Partners;
using Bradefen.DAO;
using Bradefen.Interfaces;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the partners and the objects assigned to them.
    /// </summary>
    public class AssetManagementPartnerBL : BaseBL
    {
        public AssetManagementPartnerBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Removes the object (named by its key and kind) from every partner; the partners stay.
        /// </summary>
        public async Task DeleteItemFromPartner(int objectI3D, BradefenObjectKindNumeric objectKind)
        {
            long i3D = objectI3D;
            await Session.GetGenericDAO<AssetManagementPartnerItem>().Delete(f => f.ObjectI3D == i3D && f.ObjectKind == objectKind);
        }
    }
}
