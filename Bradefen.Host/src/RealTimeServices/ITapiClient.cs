using Bradefen.Data.WebServices.Tapi;
using System.Threading.Tasks;

namespace Bradefen.Host.RealTimeServices
{
    /// <summary>
    /// Server-to-client SignalR contract for telephony; method names must match the client
    /// handlers.
    /// </summary>
    public interface ITapiClient
    {
        /// <summary>
        /// Informs the client about a new incoming call.
        /// </summary>
        /// <param name="incomingCall">The incoming call.</param>
        Task IncomingCall(IncomingTapiCallWithAccountInfosDTO incomingCall);

        /// <summary>
        /// Informs the client about a new outgoing call.
        /// </summary>
        /// <param name="outgoingCall">The outgoing call.</param>
        Task OutgoingCall(OutgoingTapiCallWithAccountInfosDTO outgoingCall);

        /// <summary>
        /// Informs the client about a call state change.
        /// </summary>
        /// <param name="stateChanged">Call state change.</param>
        Task CallStateChanged(TapiCallStateChangedDTO stateChanged);
        
        /// <summary>
        /// Executes a call.
        /// This will start an call-attempt.
        /// </summary>
        /// <param name="call">A call</param>
        Task ExecuteCall(ExecuteTapiCallDTO call);

        /// <summary>
        /// Accepts an incoming call.
        /// </summary>
        /// <param name="call">A call</param>
        Task AcceptCall(AcceptTapiCallDTO call);

        /// <summary>
        /// Declines an incoming call.
        /// </summary>
        /// <param name="call">A call.</param>
        Task DeclineCall(DeclineTapiCallDTO call);

        /// <summary>
        /// Disconnects a call. This should work for Incoming, Outgoing and Connected calls.
        /// </summary>
        /// <param name="call">A call.</param>
        Task DisconnectCall(DisconnectTapiCallDTO call);
    }
}
