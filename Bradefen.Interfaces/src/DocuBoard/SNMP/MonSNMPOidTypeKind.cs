/*
 * Sets how an SNMP OID value is obtained: Get, GetNext or Calculated.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.SNMP
{
    [DataContract]
    public enum MonSNMPOidTypeKind
    {
        [EnumMember] Get = 0,
        [EnumMember] GetNext = 1,
        [EnumMember] Calculated  = 2
    }
}
