using System.Threading.Tasks;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.DocuBoard
{
    /// <summary>
    /// Business logic for the security findings of the devices.
    /// </summary>
    public class AssetManagementSecurityIssueBL : BaseBL
    {
        public AssetManagementSecurityIssueBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every security finding of the device; other devices keep theirs.
        /// </summary>
        public async Task DeleteDeviceFromIssues(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementSecurityIssue>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
