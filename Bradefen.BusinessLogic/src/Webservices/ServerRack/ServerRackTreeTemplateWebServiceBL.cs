/*
 * Server rack tree templates are exposed to the web-service layer by checking each argument with
 * Guard, creating a ServerRackTreeTemplateBL over the inherited Session and delegating the work to
 * it. ObjectMapper converts ServerRackTreeTemplateDTO lists into data entities on the way in and
 * converts entity Results back into DTO Results on the way out. The class holds no fields of its
 * own, so each call builds a fresh business-logic object over the shared Session.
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
    public class ServerRackTreeTemplateWebServiceBL : BaseBL
    {
        public ServerRackTreeTemplateWebServiceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Returns the DTO form of the Result that the save produced, not the caller's own input
        /// list.
        /// </summary>
        public async Task<Result<List<ServerRackTreeTemplateDTO>>> SaveOrUpdateServerRackTreeTemplates(List<ServerRackTreeTemplateDTO> serverRackTreeTemplateListToSave)
        {
            // Guard runs before any mapping or data access takes place.
            Guard.NotNullOrEmpty(serverRackTreeTemplateListToSave, nameof(serverRackTreeTemplateListToSave));

            var serverRackTreeTemplateBL = new Bradefen.BusinessLogic.ServerRack.ServerRackTreeTemplateBL(Session);

            // The entity-level BL works only with data entities, so the DTO list is mapped before
            // it is passed in.
            Result<List<Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRackTreeTemplate>> resultValue = await serverRackTreeTemplateBL.SaveOrUpdateServerRackTemplates(
                ObjectMapper.Map<List<ServerRackTreeTemplateDTO>, List<Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRackTreeTemplate>>(serverRackTreeTemplateListToSave));
            // The whole Result is mapped, status included, not just the list it carries.
            var result = ObjectMapper.Map<Result<List<Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRackTreeTemplate>>, Result<List<ServerRackTreeTemplateDTO>>>(resultValue);

            return result;
        }

        public async Task<Result<List<ServerRackTreeTemplateDTO>>> GetServerRackTreeTemplates(ServerRackTreeTemplateFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var serverRackTreeTemplateBL = new Bradefen.BusinessLogic.ServerRack.ServerRackTreeTemplateBL(Session);

            // The filter is passed through unmapped because the entity-level BL takes the same
            // filter type that the web service receives.
            Result<List<Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRackTreeTemplate>> resultValue = await serverRackTreeTemplateBL.GetServerRackTemplates(filter);
            // Same Result-to-Result mapping as in the save, so callers get DTOs for whatever the
            // query returned.
            var result = ObjectMapper.Map<Result<List<Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRackTreeTemplate>>, Result<List<ServerRackTreeTemplateDTO>>>(resultValue);

            return result;
        }

        public async Task<Result> DeleteServerRackTreeTemplatesByFilter(ServerRackTreeTemplateFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var serverRackTreeTemplateBL = new Bradefen.BusinessLogic.ServerRack.ServerRackTreeTemplateBL(Session);

			// A plain Result carries no entity payload, so it is returned exactly as the
			// entity-level BL produced it, with no mapping.
			var result = await serverRackTreeTemplateBL.DeleteServerRackTemplatesByFilter(filter);

			return result;
		}
	}
}
