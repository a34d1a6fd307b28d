/*
 * SignalR hub for telephony events, restricted by [Authorize]. Call notifications (incoming,
 * outgoing, state changes) go only to the connections of the employees named in the DTO. Call
 * commands (execute, accept, decline, disconnect) go to connections of the TapiServer application
 * kind. Each sender hands a lambda to UseContext and blocks on the connection-id lookup with
 * .Result before sending.
 */
using Bradefen.Data.WebServices.Tapi;
using Bradefen.Interfaces.Administration.Logins;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;

namespace Bradefen.Host.RealTimeServices;

[Authorize]
public class TapiClientHub :
    BradefenHub<TapiClientHub, ITapiClient>
{
    /// <summary>
    /// An incoming call is addressed by the EmployeeI3Ds on its inner IncomingTapiCall, while
    /// outgoing calls use OriginEmployeeI3Ds.
    /// </summary>
    public static void SendIncomingCall(IncomingTapiCallWithAccountInfosDTO incomingTapiCall) => UseContext(f => f.Clients.Clients(GetConnectionIdsByEmployeeI3D(incomingTapiCall.IncomingTapiCall.EmployeeI3Ds).Result).IncomingCall(incomingTapiCall));
    public static void SendOutgoingCall(OutgoingTapiCallWithAccountInfosDTO outgoingTapiCall) => UseContext(f => f.Clients.Clients(GetConnectionIdsByEmployeeI3D(outgoingTapiCall.OutgoingTapiCall.OriginEmployeeI3Ds).Result).OutgoingCall(outgoingTapiCall));
    public static void SendCallStateChanged(TapiCallStateChangedDTO stateChanged) => UseContext(f => f.Clients.Clients(GetConnectionIdsByEmployeeI3D(stateChanged.EmployeeI3Ds).Result).CallStateChanged(stateChanged));
    /// <summary>
    /// Commands address only connections registered as ApplicationKind.TapiServer, not employee
    /// connections.
    /// </summary>
    public static void SendExecuteCall(ExecuteTapiCallDTO call) => UseContext(f => f.Clients.Clients(GetConnectionIdsByApplicationKind(ApplicationKind.TapiServer).Result).ExecuteCall(call));
    public static void SendAcceptCall(AcceptTapiCallDTO call) => UseContext(f => f.Clients.Clients(GetConnectionIdsByApplicationKind(ApplicationKind.TapiServer).Result).AcceptCall(call));
    public static void SendDeclineCall(DeclineTapiCallDTO call) => UseContext(f => f.Clients.Clients(GetConnectionIdsByApplicationKind(ApplicationKind.TapiServer).Result).DeclineCall(call));
    public static void SendDisconnectCall(DisconnectTapiCallDTO call) => UseContext(f => f.Clients.Clients(GetConnectionIdsByApplicationKind(ApplicationKind.TapiServer).Result).DisconnectCall(call));
}
