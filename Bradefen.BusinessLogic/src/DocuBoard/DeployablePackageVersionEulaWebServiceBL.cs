using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices;

namespace Bradefen.BusinessLogic.DocuBoard
{
    /// <summary>
    /// Reads the licence texts of deployable package versions for remote clients.
    /// </summary>
    public class DeployablePackageVersionEulaWebServiceBL : BaseBL
    {
        public DeployablePackageVersionEulaWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The licence texts whose key is in the filter's list and that belong to its portal; a
        /// missing filter or member does not restrict.
        /// </summary>
        public async Task<List<DeployablePackageVersionEulaDTO>> GetDeployablePackageVersionEula(DeployablePackageVersionEulaFilter filter)
        {
            List<int> i3Ds = filter?.I3Ds ?? [];
            int? portalI3D = filter?.PortalI3D;
            IList<DeployablePackageVersionEula> eulas = await Session.GetGenericDAO<DeployablePackageVersionEula>()
                .GetList(f => (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (portalI3D == null || f.PortalI3D == portalI3D));

            return eulas.Select(ObjectMapper.Map<DeployablePackageVersionEula, DeployablePackageVersionEulaDTO>).ToList();
        }
    }
}
