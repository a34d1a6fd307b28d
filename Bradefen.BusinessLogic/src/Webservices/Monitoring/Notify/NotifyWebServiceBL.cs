using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.RiverDivo;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Notify;
using Bradefen.Data.Entities.ZenvirixAgent;
using Bradefen.Data.WebServices.Mail;
using Bradefen.Data.WebServices.Monitoring.Notify;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using TaldaLia.Bradefen.WebServices.Interface.RiverDivo;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.Notify;

/// <summary>
/// Tickets that users open from their device through Notify. The tickets live in the bradefen Web-Service
/// (<see cref="BradefenConnectionBL"/>); each request is kept here with the device, the user's personal number and the
/// ticket it opened.
/// </summary>
public class NotifyWebServiceBL : BaseBL
{
    public NotifyWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Opens a ticket for the customer with the subject and text, in the categories agents' tickets get (the stored
    /// agent ticket configuration), or with <paramref name="ticketI3D"/> adds the text to that ticket as its
    /// description; records the request and answers the ticket. The create request of the Web-Service has no field for
    /// the release flag, the attachments or the acceptance address, so they are not sent.
    /// </summary>
    public async Task<Result<BradefenConnectionHelpdeskDTO>> CreateHelpdeskByNotify(string subject, string body, string deviceID, int customerI3D, LoggedInUser loggedInUser,
        string personalNumber, bool releaseEnabled, List<MailAttachmentDTO> mailAttachments, string ticketAcceptedEmailAddress, int? ticketI3D, Guid? deviceGuid)
    {
        var connection = new BradefenConnectionBL(Session);
        int helpdeskI3D;
        if (ticketI3D is int existing && existing > 0)
        {
            await connection.UpdateHelpdesk(new BradefenConnectionUpdateHelpdeskRequest { HelpdeskI3D = existing, UpdateDescription = true, Description = body });
            helpdeskI3D = existing;
        }
        else
        {
            var categories = (await Session.GetGenericDAO<AgentTicketPreConfiguration>().GetEntityList()).OrderBy(c => c.I3D).FirstOrDefault();
            helpdeskI3D = await connection.CreateHelpdeskRequest(new BradefenConnectionCreateHelpdeskRequestDTO
            {
                ShortDescription = subject,
                Description = body,
                CustomerI3D = customerI3D,
                DefaultState = true,
                MainCategoryI3D = categories?.MainCategoryI3D ?? 0,
                SubCategory1I3D = categories?.SubCategoryOneI3D,
                SubCategory2I3D = categories?.SubCategoryTwoI3D
            }, loggedInUser);
        }

        await Session.GetGenericDAO<NotifyContactRequest>().SaveOrUpdate(new NotifyContactRequest
        {
            HelpdeskI3D = helpdeskI3D,
            DeviceID = deviceID,
            DeviceGuid = deviceGuid,
            Message = body,
            CreatedDate = DateTime.Now,
            PersonalNumber = personalNumber
        });
        return Result<BradefenConnectionHelpdeskDTO>.AsSuccess(await connection.GetHelpdeskByI3D(helpdeskI3D));
    }

    /// <summary>
    /// The device's requests (of the user with this personal number, when given), newest first, each with its ticket;
    /// closed tickets only with <paramref name="loadClosedTickets"/>. The tickets' history (view
    /// cvw_NotifyHelpdeskHistoryOverview) has no key to map it by, so HistoryActions stays empty.
    /// </summary>
    public async Task<Result<List<NotifyCustomerInformationDTO>>> GetMessagesForDevice(string deviceID, string personalNumber, bool loadClosedTickets, LoggedInUser loggedInUser)
    {
        var requests = await Session.GetGenericDAO<NotifyContactRequest>()
            .GetList(x => x.DeviceID == deviceID && (personalNumber == null || x.PersonalNumber == personalNumber));
        var connection = new BradefenConnectionBL(Session);
        var messages = new List<NotifyCustomerInformationDTO>();
        foreach (var request in requests.OrderByDescending(r => r.CreatedDate))
        {
            var helpdesk = await connection.GetHelpdeskByI3D(request.HelpdeskI3D);
            if (helpdesk?.IsClosed == true && !loadClosedTickets)
                continue;

            messages.Add(new NotifyCustomerInformationDTO
            {
                Request = new NotifyContactRequestDTO
                {
                    Helpdesk = helpdesk,
                    DeviceID = request.DeviceID,
                    DeviceGuid = request.DeviceGuid,
                    Message = request.Message,
                    State = request.State,
                    CreatedDate = request.CreatedDate
                },
                HistoryActions = new List<NotifyHelpdeskHistoryOverviewDTO>()
            });
        }

        return Result<List<NotifyCustomerInformationDTO>>.AsSuccess(messages);
    }

    /// <summary>
    /// Deletes the device's requests for this ticket (the ticket stays).
    /// </summary>
    public async Task<Result> DeleteNotifyRequest(int helpdeskI3D, string deviceID)
    {
        await Session.GetGenericDAO<NotifyContactRequest>().Delete(x => x.HelpdeskI3D == helpdeskI3D && x.DeviceID == deviceID);
        return Result.AsSuccess();
    }
}
