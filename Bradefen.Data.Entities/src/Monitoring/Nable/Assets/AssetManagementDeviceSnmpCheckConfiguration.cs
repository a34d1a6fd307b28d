/*
 * Holds one SNMP check row for a device with its online state, uptime text, provider, display and
 * system names, a headline, a helpdesk ticket count and a total record count, each marked
 * [DataMember].
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDeviceSnmpCheckConfiguration : BaseEntity
{
    [DataMember] public int CheckID { get; set; }

    [DataMember] public int DeviceID { get; set; }

    [DataMember] public string DeviceName { get; set; }

    [DataMember] public bool? IsOnline { get; set; }

    [DataMember] public string DeviceUptime { get; set; }

    [DataMember] public string ProviderName { get; set; }

    [DataMember] public string DisplayName { get; set; }

    [DataMember] public string SystemName { get; set; }

    [DataMember] public string SnmpHeadline { get; set; }

    [DataMember]
    public int HelpdeskTicketCount { get; set; }

    [DataMember]
    public int TotalRecordCount { get; set; }
}
