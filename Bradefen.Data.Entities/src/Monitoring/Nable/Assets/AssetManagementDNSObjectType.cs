/*
 * DNS object kinds for asset management, marked serializable; None is 0 and the others take 1 to
 * 5.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable()]
    public enum AssetManagementDNSObjectType
    {
        None = 0,
        ServerSetting = 1,
        DNSZones = 2,
        DomainRecords = 3,
        DNS_Domain = 4,
        DNS_Statistic = 5
    }
}
