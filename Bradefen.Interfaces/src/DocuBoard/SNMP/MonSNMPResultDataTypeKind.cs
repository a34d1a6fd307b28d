/*
 * Lists SNMP result data types such as integers, strings, counters, gauges and addresses, numbered
 * implicitly from Integer 0 to NsapAddress 12, so declaration order fixes each value.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.SNMP
{
    [DataContract]
    public enum MonSNMPResultDataTypeKind
    {
        [EnumMember] Integer,
        [EnumMember] Integer32,
        [EnumMember] UInteger32,
        [EnumMember] OctetString,
        [EnumMember] ObjectIdentifier,
        [EnumMember] BitString,
        [EnumMember] IpAddress,
        [EnumMember] Counter32,
        [EnumMember] Counter64,
        [EnumMember] Gauge32,
        [EnumMember] TimeTicks,
        [EnumMember] Opaque,
        [EnumMember] NsapAddress
    }
}
