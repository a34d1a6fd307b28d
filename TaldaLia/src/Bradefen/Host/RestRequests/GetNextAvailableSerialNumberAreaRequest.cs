/*
 * Describes a serial number range through a fixed text part plus unsigned amount, interval, start
 * value and padding, all marked as data members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetNextAvailableSerialNumberAreaRequest
    {
        [DataMember]
        public string FixedSerialNumber { get; set; }

        /// <summary>
        /// Unsigned, so a negative amount cannot be expressed; the same holds for the three members
        /// below.
        /// </summary>
        [DataMember]
        public uint Amount { get; set; }

        [DataMember]
        public uint Interval { get; set; }

        [DataMember]
        public uint VariableStartValue { get; set; }

        [DataMember]
        public uint PadLeft { get; set; }
    }
}
