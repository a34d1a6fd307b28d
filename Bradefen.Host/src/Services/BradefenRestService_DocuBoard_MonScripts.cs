/*
 * Serves REST endpoints for monitoring-script categories and scripts. Each endpoint forwards
 * request.Data to a MonScriptsWebServiceBL obtained from Session and wraps the result in a
 * Response. The script save is the one path here that first looks up the caller from the request
 * ticket. It refuses monitoring-token logins before any business call runs.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.MonScripts;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService
    {
        #region MonScriptCategory
        public async Task<Response<MonScriptCategoryDTO>> GetMonScriptCategoriesByFilter(Request<MonScriptCategoryFilter> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().GetMonScriptCategoriesByFilter(request.Data);
            return Response<MonScriptCategoryDTO>.FromBLResult(result);
        }

        public async Task<Response<MonScriptCategoryDTO>> SaveOrUpdateMonScriptCategory(Request<MonScriptCategoryDTO> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().SaveOrUpdateMonScriptCategory(request.Data);
            return Response<MonScriptCategoryDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Deletes a single category by its integer id and reports only the outcome.
        /// </summary>
        public async Task<Response> DeleteMonScriptCategory(Request<int> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().DeleteMonScriptCategory(request.Data);
            return Response.FromResult(result);
        }
        #endregion

        #region MonScript

        public async Task<Response<MonScriptDTO>> GetMonScriptsByFilter(Request<MonScriptFilter> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().GetMonScriptsByFilter(request.Data);
            return Response<MonScriptDTO>.FromBLResult(result);
        }

        public async Task<Response<MonScriptDTO>> SaveOrUpdateMonScript(Request<MonScriptDTO> request)
        {
            // The caller is resolved from the ticket before anything else. A monitoring-token
            // login is therefore stopped here and never reaches SaveOrUpdateMonScript.
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            if (loggedInUser.IsMonitoringTokenLogin)
            {
                // Fails with WrongLogin and an empty message instead of saving. Category endpoints
                // and script reads have no such check.
                return Response<MonScriptDTO>.AsFailure(string.Empty, Messages.StatusCode.WrongLogin);
            }

            var result = await Session.GetBL<MonScriptsWebServiceBL>().SaveOrUpdateMonScript(request.Data);

            return Response<MonScriptDTO>.FromBLResult(result);
        }
        #endregion
    }
}
