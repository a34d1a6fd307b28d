/*
 * Server racks are exposed to the web-service layer by guarding each argument, creating a
 * ServerRackBL over the inherited Session, and mapping between ServerRackDTO and the ServerRack
 * data entity with ObjectMapper. Saving and reading follow a map-in, delegate, map-out path.
 * Deletion chains two business-logic objects: the racks are removed first, then their rack items
 * by the same identifiers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Core;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ServerRack;
using TaldaLia.Bradefen.WebServices.Entities.ServerRack;

namespace Bradefen.BusinessLogic.WebServices.ServerRack
{
    public class ServerRackWebServiceBL : BaseBL
    {
        public ServerRackWebServiceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        public async Task<Result<List<ServerRackDTO>>> SaveOrUpdateServerRack(List<ServerRackDTO> serverRackListToSave)
        {
            Guard.NotNullOrEmpty(serverRackListToSave, nameof(serverRackListToSave));

            var serverRackBL = new Bradefen.BusinessLogic.ServerRack.ServerRackBL(Session);

            // The DTO list is converted to entities before ServerRackBL sees it, because that
            // layer works only with data entities.
            Result<List<Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRack>> resultValue = await serverRackBL.SaveOrUpdateServerRack(
                ObjectMapper.Map<List<ServerRackDTO>, List<Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRack>>(serverRackListToSave));
            // Status and list are mapped together, so a failed Result still reaches the caller in
            // DTO form.
            var result = ObjectMapper.Map<Result<List<Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRack>>, Result<List<ServerRackDTO>>>(resultValue);

            return result;
        }

        public async Task<Result<List<ServerRackDTO>>> GetServerRacks(ServerRackFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var serverRackBL = new Bradefen.BusinessLogic.ServerRack.ServerRackBL(Session);

            // The filter goes straight to ServerRackBL without any mapping.
            Result<List<Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRack>> resultValue = await serverRackBL.GetServerRacks(filter);
            var result = ObjectMapper.Map<Result<List<Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRack>>, Result<List<ServerRackDTO>>>(resultValue);

            return result;
        }

		/// <summary>
		/// Items are removed only after the racks were deleted successfully. If rack deletion
		/// fails, its Result is returned and the items are not touched. If it succeeds, the caller
		/// receives the Result of the item deletion instead.
		/// </summary>
		public async Task<Result> DeleteServerRack(List<int> serverRackI3D)
		{
			Guard.NotNullOrEmpty(serverRackI3D, nameof(serverRackI3D));

			var serverRackBL = new Bradefen.BusinessLogic.ServerRack.ServerRackBL(Session);

			var result = await serverRackBL.DeleteServerRack(serverRackI3D);

			// Any status other than Success skips the item cleanup entirely.
			if (result.Status == ResultStatus.Success)
			{
				var serverRackItemBL = new Bradefen.BusinessLogic.ServerRack.ServerRackItemBL(Session);
				// Overwrites the rack Result. The rack identifiers are reused to select the items
				// belonging to those racks.
				result = await serverRackItemBL.DeleteServerRackItemsByServerRackI3D(serverRackI3D);
			}

			return result;
		}
	}
}
