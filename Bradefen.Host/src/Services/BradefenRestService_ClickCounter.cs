/*
 * Click-counter endpoints. SaveClickCounter resolves the caller from the ticket and passes that
 * user with the DTO to DeviceClickCounterWebServiceBL. GetClickCounterByPrinterI3D passes the
 * integer in request.Data straight to the BL without a ticket lookup and returns the list it gets
 * back.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.ClickCounter;
using Bradefen.BusinessLogic.WebServices.Mail.Templates;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.ClickCounter;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region Click counter

    #region SaveClickCounter
    public async Task<Response> SaveClickCounter(Request<DeviceClickCounterUnassignedDTO> request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        await Session.GetBL<DeviceClickCounterWebServiceBL>()
            .SaveClickCounter(request.Data, user);

        return Response.AsSuccess();
    }
    #endregion

    #region GetClickCounterByPrinterI3D
    public async Task<Response<List<DeviceClickCounterUnassignedDTO>>> GetClickCounterByPrinterI3D(Request<int> request)
    {

        // request.Data is the printer's I3D value, used as it stands.
        var list = await Session.GetBL<DeviceClickCounterWebServiceBL>()
            .GetClickCounterByPrinterI3D(request.Data);
        return Response<List<DeviceClickCounterUnassignedDTO>>.AsSuccess(list);
    }
    #endregion
    #endregion
}
