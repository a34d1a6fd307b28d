/*
 * Brokers peer connections between two clients. IncomingConnectionRequest takes the newest
 * connection under the initiator's ticket and under the target's ticket, and gives each side a
 * generated /24 address. It records the pair under the server id and tells each side its own and
 * its peer's address. DirectConnectionMessage then relays messages between the two recorded
 * connections. A timer removes pairs whose server id has had no heartbeat for over ten minutes; a
 * pair that never received a heartbeat is absent from that map and stays.
 */
using Bradefen.Core.Extensions;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.PhyNet;
using Microsoft.AspNetCore.SignalR;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bradefen.Host.RealTimeServices.PhyNet;

public class PhyNetHub : BradefenHub<PhyNetHub, IPhyNetHubClient>
{
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Local time of the last heartbeat per server id, written by UpdateConnectionHeartbeat and
    /// read by the cleanup sweep.
    /// </summary>
    private static readonly ConcurrentDictionary<string, DateTime> _lastHeartbeats = new ConcurrentDictionary<string, DateTime>();
    private static readonly TimeSpan _heartbeatTimeout = TimeSpan.FromMinutes(10);
    private static readonly Timer _cleanupTimer;

    static PhyNetHub()
    {
        // Due time zero runs the first sweep at once, then every five minutes. With the ten-minute
        // timeout, a pair goes between ten and fifteen minutes after its last heartbeat. The field
        // keeps the timer referenced.
        _cleanupTimer = new Timer(CleanupInactiveConnections, null, TimeSpan.Zero, TimeSpan.FromMinutes(5));
    }

    /// InitiatorConnectionId, TargetConnectionId, InitiatorIpAdress, TargetIpAdress
    private static ConcurrentDictionary<string, (string InitiatorConnectionId, string TargetConnectionId, string InitiatorIpAdress, string TargetIpAdress)> _activeWireguardConnections = new();

    /// <summary>
    /// ticketId names the target and currentTicket the initiator; each check below throws
    /// ResultException before any pair is recorded.
    /// </summary>
    public static async Task IncomingConnectionRequest(string ticketId, string currentTicket, PhyNetConnectionRequestDTO request)
    {
        _logger.Info($"Sending connection request to target device - ServerId: {request.ServerId}");

        await UseContextAsync(async context =>
        {
            var connections = GetConnectionIds(currentTicket);

            // With no connections, FirstOrDefault yields a default tuple whose connectionId is
            // null. The same-id check runs first, and string.Equals(null, null) is true, so two
            // missing ids report the same-connection error.
            var connection = connections.OrderByDescending(c => c.connectionDate).FirstOrDefault();

            var targetConnections = GetConnectionIds(ticketId);
            var targetConnection = targetConnections.OrderByDescending(c => c.connectionDate).FirstOrDefault();

            _logger.Info("Initiator connectionID {InitiatorConnectionId}", connection.connectionId);
            _logger.Info("Target connectionID {TargetConnectionId}", targetConnection.connectionId);

            if (string.Equals(targetConnection.connectionId, connection.connectionId, StringComparison.OrdinalIgnoreCase))
            {
                _logger.Error($"Initiator and target connection IDs are the same");
                throw new ResultException($"Error: {DefaultMessageCodes.DirectNowPlusConnectionFaildSameConnectionIds}{Environment.NewLine}Connection failed.");
            }

            if (string.IsNullOrEmpty(connection.connectionId))
            {
                _logger.Error($"Initiator connection ID is empty");
                throw new ResultException($"Error: {DefaultMessageCodes.DirectNowPlusConnectionFailedInitiator}{Environment.NewLine}Connection failed.");
            }

            if (string.IsNullOrEmpty(targetConnection.connectionId))
            {
                _logger.Error($"Target connection ID is empty");
                throw new ResultException($"Error: {DefaultMessageCodes.DirectNowPlusConnectionFailedTarget}{Environment.NewLine}Connection failed.");
            }


            var generatedIpAdresses = GenerateIpAdresses();

            // Keyed by server id, so a new request for the same server replaces the earlier pair.
            AddWireguardConnection(request.ServerId, connection.connectionId, targetConnection.connectionId, generatedIpAdresses.ip1, generatedIpAdresses.ip2);

            // initiator (laptop)
            await context.Clients.Client(connection.connectionId).IncomingConnectionRequest(new PhyNetConnectionRequestDTO
            {
                ServerId = request.ServerId,
                MyIP = generatedIpAdresses.ip1,
                OtherIP = generatedIpAdresses.ip2,
                SourceDeviceI3D = request.SourceDeviceI3D,
                TargetDeviceI3D = request.TargetDeviceI3D,
                IsInitiator = true,
                TargetDeviceName = request.TargetDeviceName,
                RequestDate = request.RequestDate,
            });

            // target (device)
            await context.Clients.Client(targetConnection.connectionId).IncomingConnectionRequest(new PhyNetConnectionRequestDTO
            {
                ServerId = request.ServerId,
                MyIP = generatedIpAdresses.ip2,
                OtherIP = generatedIpAdresses.ip1,
                SourceDeviceI3D = request.SourceDeviceI3D,
                TargetDeviceI3D = request.TargetDeviceI3D,
                IsInitiator = false,
                InitiatorDeviceName = request.InitiatorDeviceName,
                RequestDate = request.RequestDate,
            });

            return;
        });
    }

    /// <summary>
    /// Forwards the message only when the caller is one of the pair's two recorded connections. For
    /// an unknown serverId, TryGetValue leaves a tuple of nulls, neither comparison matches and
    /// nothing is sent.
    /// </summary>
    public async Task DirectConnectionMessage(string serverId, string messageId, string message)
    {
        var currentConnections = GetCurrentWireguardConnections();
        currentConnections.TryGetValue(serverId, out var currentConnection);

        if (string.Equals(currentConnection.InitiatorConnectionId, Context.ConnectionId))
        {
            await Clients.Client(currentConnection.TargetConnectionId).DirectConnectionMessage(serverId, messageId, message);
        }

        if (string.Equals(currentConnection.TargetConnectionId, Context.ConnectionId))
        {
            await Clients.Client(currentConnection.InitiatorConnectionId).DirectConnectionMessage(serverId, messageId, message);
        }
    }

    public static void UpdateConnectionHeartbeat(string serverId)
    {
        // Adding and updating both store the current local time.
        _lastHeartbeats.AddOrUpdate(serverId, DateTime.Now, (_, _) => DateTime.Now);
    }

    public static bool IsTicketConnected(string ticket)
    {
        return GetConnectionIds(ticket).Any();
    }

    // IP-ADRESSES
    internal static (string ip1, string ip2) GenerateIpAdresses()
    {
        // Example: at 14:xx with part5 = 7, both addresses look like 10.14.7.x/24; the hour keeps
        // the second octet between 0 and 23.
        var part3 = DateTime.Now.Hour;
        var part5 = Random.Shared.Next(0, 256);

        string ip1;
        string ip2;

        // Retries until no recorded pair uses ip1 as its initiator address or ip2 as its target
        // address. The second and third octets stay fixed across retries, so only the last octets
        // change.
        do
        {
            var part4First = Random.Shared.Next(1, 254);
            // Both host numbers fall in 1 to 253, because Next's upper bound is exclusive. The
            // second is drawn from the range without the first, so the two sides never get the
            // same address.
            var part4Second = Enumerable.Range(1, 253).Where(f => f != part4First).OrderBy(_ => Random.Shared.Next()).First();

            ip1 = $"10.{part3}.{part5}.{part4First}/{24}";
            ip2 = $"10.{part3}.{part5}.{part4Second}/{24}";
        }
        while (GetCurrentWireguardConnections().Any(conn => conn.Value.InitiatorIpAdress == ip1 || conn.Value.TargetIpAdress == ip2));

        return (ip1, ip2);
    }
    // STATIC FUNCTIONS
    private static void CleanupInactiveConnections(object state)
    {
        // Time is read once for the whole sweep, and removing entries while enumerating a
        // ConcurrentDictionary does not throw.
        var now = DateTime.Now;
        foreach (var (serverId, lastHeartbeat) in _lastHeartbeats)
        {
            var inactiveTime = now - lastHeartbeat;
            if (inactiveTime > _heartbeatTimeout)
            {
                // Only the call that wins TryRemove logs and drops the pair, so it is handled
                // once.
                if (_lastHeartbeats.TryRemove(serverId, out _))
                {
                    _logger.Info($"Removing inactive connection {serverId} - Last heartbeat was {inactiveTime.TotalMinutes:F1} minutes ago");
                    RemoveWireguardConnection(serverId);
                }
            }
        }
    }

    private static ConcurrentDictionary<string, (string InitiatorConnectionId, string TargetConnectionId, string InitiatorIpAdress, string TargetIpAdress)> GetCurrentWireguardConnections()
    {
        return _activeWireguardConnections;
    }

    private static void AddWireguardConnection(string serverId, string initiatorConnectionId, string targetConnctionId, string initiatorIpAdress, string targetIpAdress)
    {
        _activeWireguardConnections[serverId] = (initiatorConnectionId, targetConnctionId, initiatorIpAdress, targetIpAdress);
    }

    private static void RemoveWireguardConnection(string serverId)
    {
        // Matches by key, so at most the single entry for serverId qualifies.
        _activeWireguardConnections.RemoveWhere(f => f.Key == serverId);
    }
}
