using Bradefen.BusinessLogic.WebServices.Logos;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Logos;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService
    {
        /// <summary>
        /// Gets the logos filtered by the filter and returns a response containing a collection of LogoDTOs.
        /// </summary>
        /// <param name="request">The request containing the filter.</param>
        /// <returns>A response containing a collection of LogoDTOs.</returns>
        public async Task<Response<LogoDTO>> GetLogos(Request<GetLogosFilter> request)
        {
            // Response is typed to a single LogoDTO, although the summary speaks of a collection
            // of logos.
            var logos = await Session.GetBL<LogosWebServiceBL>().GetLogos(request.Data);
            return Response<LogoDTO>.AsSuccess(logos);
        }

        /// <summary>
        /// Saves the logo, by inserting or updating it based on the provided logo information.
        /// </summary>
        /// <param name="request">The request containing the logo object to be saved.</param>
        /// <returns>A response containing information about the success of the saving operation.</returns>
        public async Task<Response<int>> SaveLogo(Request<LogoDTO> request)
        {
            // The false argument is passed on to the ticket lookup; the user found is given to the
            // save.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, false);
            // The user goes to the business logic with the logo, so both insert and update are
            // done on behalf of that user.
            var result = await Session.GetBL<LogosWebServiceBL>().SaveLogo(loggedInUser, request.Data);
            return Response<int>.FromBLResult(result);
        }

        /// <summary>
        /// Deletes the logo with the specified logoId.
        /// </summary>
        /// <param name="request">The request containing the loggedInUser's ticket and the logoId.</param>
        /// <returns>A response indicating the success or failure of the delete operation.</returns>
        public async Task<Response> DeleteLogo(Request<int> request)
        {
            // The same ticket lookup with false as the save uses, so deleting resolves the user
            // the same way.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, false);
            var result = await Session.GetBL<LogosWebServiceBL>().DeleteLogo(loggedInUser, request.Data);
            return Response.FromResult(result);
        }
    }
}
