/*
 * Base for authorized SignalR hubs that tracks open connections per user identifier, called a
 * ticket here, in a static map. This lets static helpers find connection ids outside a hub call.
 * Because the map is a static field of a generic type, each derived hub gets its own map. Helpers
 * turn employees or application kinds into tickets through TicketBL, and those tickets into
 * connection ids. UseContext and UseContextAsync get an IHubContext from a new scope of the host's
 * services for sending.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.Host.RealTimeServices;

[Authorize]
public abstract class BradefenHub<TSelf, TClient> : Hub<TClient>
    where TSelf : BradefenHub<TSelf, TClient>
    where TClient : class
{
    /// <summary>
    /// Keyed by Context.UserIdentifier. Each value holds that user's connections with their local
    /// connect time. Disconnects only remove items, so keys stay in the dictionary.
    /// </summary>
    private static ConcurrentDictionary<string, SynchronizedCollection<(string connectionId, DateTime connectionDate)>> _ticketToConnectionIds = new();

    public override async Task OnConnectedAsync()
    {
        // GetOrAdd with a value argument builds a new collection on each call even when the key
        // exists; only the first one is stored.
        _ticketToConnectionIds.GetOrAdd(Context.UserIdentifier, new SynchronizedCollection<(string connectionId, DateTime connectionDate)>()).Add((Context.ConnectionId, DateTime.Now));
        await base.OnConnectedAsync();
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        // GetOrAdd keeps the lookup from failing for an unknown key. If the id isn't found,
        // FirstOrDefault gives a default tuple and Remove finds nothing.
        SynchronizedCollection<(string connectionId, DateTime connectionDate)> connections = _ticketToConnectionIds.GetOrAdd(Context.UserIdentifier, new SynchronizedCollection<(string connectionId, DateTime connectionDate)>());
        (string connectionId, DateTime connectionDate) connection = connections.FirstOrDefault(c => c.connectionId == Context.ConnectionId);
        connections.Remove(connection);

        await base.OnDisconnectedAsync(exception);
    }

    /// <summary>
    /// Returns a copied list, and an unknown ticket gives an empty list.
    /// </summary>
    protected static List<(string connectionId, DateTime connectionDate)> GetConnectionIds(string ticket)
    {
        if (!_ticketToConnectionIds.TryGetValue(ticket, out var connections))
        {
            return new List<(string connectionId, DateTime connectionDate)>();
        }

        return connections.ToList();
    }

    protected static async Task<IReadOnlyList<string>> GetConnectionIdsByEmployeeI3D(int employeeI3D)
    {
        return await GetConnectionIdsByEmployeeI3D(new List<int> { employeeI3D });
    }

    /// <summary>
    /// One BLSession serves all employees, whose tickets are queried one after another. Tickets
    /// without live connections add nothing, empty ids are skipped, and duplicates are kept.
    /// </summary>
    protected static async Task<IReadOnlyList<string>> GetConnectionIdsByEmployeeI3D(IList<int> employeeI3Ds)
    {
        using var session = new BLSession();
        TicketBL _ticketBL = session.GetBL<TicketBL>();
        var connectionIds = new List<string>();

        foreach (var employeeI3D in employeeI3Ds)
        {
            var tickets = await _ticketBL.GetTicketForEmployee(employeeI3D);
            foreach (var ticket in tickets)
            {
                var ticketConnectionIds = GetConnectionIds(ticket.TicketId);
                connectionIds.AddRange(ticketConnectionIds.Select(c => c.connectionId).Where(c => !string.IsNullOrEmpty(c)));
            }
        }

        return connectionIds;
    }

    protected static async Task<IReadOnlyList<string>> GetConnectionIdsByApplicationKind(Interfaces.Administration.Logins.ApplicationKind applicationKind)
    {
        using var session = new BLSession();
        var _ticketBL = session.GetBL<TicketBL>();

        var tickets = await _ticketBL.GetTicketsByApplicationKind(applicationKind);

        // Reads tickets.Data directly and, unlike the per-employee helper, doesn't filter out
        // empty connection ids.
        return tickets.Data.SelectMany(f =>
        {
            if (!_ticketToConnectionIds.TryGetValue(f.TicketID, out var connections))
            {
                return Array.Empty<string>();
            }

            return connections.Select(c => c.connectionId);
        }).ToList();
    }

    protected static void UseContext(Action<IHubContext<TSelf, TClient>> action)
    {
        // Going through BradefenHost.Instance lets these static helpers run outside any hub
        // invocation; the scope ends when the action returns.
        using var scope = BradefenHost.Instance.Services.CreateScope();
        var hubContext = scope.ServiceProvider.GetService<IHubContext<TSelf, TClient>>();

        action(hubContext);
    }

    protected static async Task UseContextAsync(Func<IHubContext<TSelf, TClient>, Task> action)
    {
        // The action is awaited before the scope is disposed, so its asynchronous sends finish
        // within the scope.
        using var scope = BradefenHost.Instance.Services.CreateScope();
        var hubContext = scope.ServiceProvider.GetService<IHubContext<TSelf, TClient>>();

        await action(hubContext);
    }
}
