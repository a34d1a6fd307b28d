/*
 * Data-contract device types; three members take values of 7600000 and above, so the range is not
 * contiguous and not ordered by declaration.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring;

[DataContract]
public enum MonCheckDeviceType
{
    [EnumMember]
    Server = 0,

    [EnumMember]
    Workstation = 1,

    [EnumMember]
    SNMP = 7600000,

    [EnumMember]
    VMWare = 7600005,

    [EnumMember]
    HyperV = 7600045,

    [EnumMember]
    Linux = 2,

    [EnumMember]
    Mac = 3
}
