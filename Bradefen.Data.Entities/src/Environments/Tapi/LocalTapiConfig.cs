/*
 * Holds TAPI telephony settings: an on/off switch, an optional outgoing call line, and flags that
 * disable incoming and outgoing call details.
 */
namespace Bradefen.Data.Entities.Environments.Tapi
{
    /// <summary>
    /// The Tapi-Configuration
    /// </summary>
    public class LocalTapiConfig
    {
        public bool IsTapiActive { get; set; }
        public long? OutgoingCallLine { get; set; }
        public bool IsTapiIncomingCallDetailsDisabled { get; set; }
        public bool IsTapiOutgoingCallDetailsDisabled { get; set; }
    }
}
