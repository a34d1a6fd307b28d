/*
 * Exposes three OTC-information endpoints that each pass the request payload to
 * DalrotiaOTCInformationBL from the shared Session. Saving and refreshing the activation date
 * return an untyped response through FromResult. The revoked-license check takes nothing from the
 * request and returns its boolean result through FromBLResult.
 */
using Bradefen.BusinessLogic.Dalrotia;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService
    {
        public async Task<Response> SaveDalrotiaOTCInformation(Request<SaveDalrotiaOTCInformationRequestDTO> request)
        {
            var result = await Session.GetBL<DalrotiaOTCInformationBL>().SaveDalrotiaOTCInformation(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response> RefreshOTCActivationDate(Request<RefreshOTCActivationDateRequestDTO> request)
        {
            var result = await Session.GetBL<DalrotiaOTCInformationBL>().RefreshOTCActivationDate(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response<bool>> GetHasRevokedDalrotiaLicense(Request request)
        {
            var result = await Session.GetBL<DalrotiaOTCInformationBL>().GetHasRevokedDalrotiaLicense();
            return Response<bool>.FromBLResult(result);
        }
    }
}
