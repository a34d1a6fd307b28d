/*
 * Routes DirectNow commands and information to SignalR groups keyed by employee and device. A
 * group name is a hash of the employee id joined with the device Guid string, so every caller must
 * format the Guid the same way to reach the same group. Connections join groups when they connect,
 * through a REST lookup of the user's DirectNow connections, or when
 * AddConnectionFromTicketToDeviceGuidGroup is called for a ticket.
 */
using TaldaLia.Bradefen.WebServices.Entities.DirectNow;
using System;
using System.Text;
using System.Security.Cryptography;
using Microsoft.AspNetCore.SignalR;
using Bradefen.Host.Messages;
using System.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DirectNow;
using Bradefen.Host.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.Host.RealTimeServices;

public class DirectNowHub : BradefenHub<DirectNowHub, IDirectNowClient>
{
    public static void AddConnectionFromTicketToDeviceGuidGroup(string ticket, int employeeI3D, string deviceGuid)
    {
        var connections = GetConnectionIds(ticket);

        UseContext(context =>
        {
            foreach (var (connectionId, _) in connections)
            {
                // Every connection open under the ticket joins the group, not only the newest.
                context.Groups.AddToGroupAsync(connectionId, GenerateGroupNameHash(employeeI3D, deviceGuid));
            }
        });
    }

    public static void SendNewDirectNowCommand(DirectNowCommandDTO message, int employeeI3D)
    {
        UseContext(context =>
        {
            context.Clients.Group(GenerateGroupNameHash(employeeI3D, message.DeviceGuid)).NewCommand(message);
        });
    }

    public static void SendNewDirectNowInformation(DirectNowInformationDTO message, int employeeI3D)
    {
        UseContext(context =>
        {
            context.Clients.Group(GenerateGroupNameHash(employeeI3D, message.DeviceGuid)).NewInformation(message);
        });
    }

    public override async Task OnConnectedAsync()
    {
        // Base registration runs first, so the connection is tracked before the lookup. A failed
        // lookup throws out of OnConnectedAsync.
        await base.OnConnectedAsync();
        foreach (var directNowConnection in await GetConnectionsFromCurrentUser())
        {
            // Guid.ToString() gives the lowercase hyphenated form, which the deviceGuid strings
            // passed to the static senders must match.
            await Groups.AddToGroupAsync(Context.ConnectionId, GenerateGroupNameHash(directNowConnection.EmployeeI3D, directNowConnection.DeviceGuid.ToString()));
        }
    }

    private static string GenerateGroupNameHash(int employeeI3D, string deviceGuid)
    {
        // Example: employee 42 with device "abc" hashes the string "42abc". The 16 hash bytes are
        // then turned into a string that serves only as a repeatable group key, not readable text.
        var generatedHash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(employeeI3D + deviceGuid));
        return Encoding.UTF8.GetString(generatedHash);
    }

    private async Task<List<DirectNowConnectionDTO>> GetConnectionsFromCurrentUser()
    {
        using var service = new BradefenRestService();

        var request = new Request { Ticket = Context.UserIdentifier };

        var response = await service.GetDirectNowConnectionsFromCurrentUser(request);

        // Only Failed counts as an error; any other status returns the result list.
        if (response.Status == StatusCode.Failed)
        {
            throw new Exception(response.Message);
        }

        return response.Result.ToList();
    }
}
