/*
 * Holds query and response counters for one DNS server, split into totals, UDP and TCP traffic;
 * each counter is nullable, so a missing count stays null instead of 0, and ToString returns the
 * fixed label "DNS Statistik".
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDNSStatistic : BaseEntity
{
    public virtual int DNSServerI3D { get; set; }

    public int? TotalQueriesReceived { get; set; }

    public int? TotalResponsesSent { get; set; }

    public int? UDPQueriesReceived { get; set; }

    public int? UDPResponsesSent { get; set; }

    public int? UDPQueriesSent { get; set; }

    public int? UDPResponsesReceived { get; set; }

    public int? TCPClientConnections { get; set; }

    public int? TCPQueriesReceived { get; set; }

    public int? TCPResponsesSent { get; set; }

    public int? TCPQueriesSent { get; set; }

    public int? TCPResponsesReceived { get; set; }

    public override string ToString()
    {
        return "DNS Statistik";
    }
}
