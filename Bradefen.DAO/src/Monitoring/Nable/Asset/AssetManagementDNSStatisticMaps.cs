/*
 * Maps one DNS server's query and response counters for NHibernate, with one row per statistic and
 * the server identified by DNSServerI3D.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The query statistics of an inventoried DNS server.
/// Names: table chosen here after its neighbour AssetManagementDNSServers (update script 50846); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDNSStatisticMaps : ClassMap<AssetManagementDNSStatistic>
{
    public AssetManagementDNSStatisticMaps()
    {
        Table("AssetManagementDNSStatistics");
        Id(m => m.I3D).Column("I3D");
        // DNSServerI3D is a plain column, not a References, so a statistic is tied to its server
        // only by this number, and loading it loads no server.
        Map(m => m.DNSServerI3D).Column("DNSServerI3D");
        // Each counter is flagged Nullable, so any single count can be left empty without
        // affecting the others.
        Map(m => m.TotalQueriesReceived).Column("TotalQueriesReceived").Nullable();
        Map(m => m.TotalResponsesSent).Column("TotalResponsesSent").Nullable();
        Map(m => m.UDPQueriesReceived).Column("UDPQueriesReceived").Nullable();
        Map(m => m.UDPResponsesSent).Column("UDPResponsesSent").Nullable();
        Map(m => m.UDPQueriesSent).Column("UDPQueriesSent").Nullable();
        Map(m => m.UDPResponsesReceived).Column("UDPResponsesReceived").Nullable();
        Map(m => m.TCPClientConnections).Column("TCPClientConnections").Nullable();
        Map(m => m.TCPQueriesReceived).Column("TCPQueriesReceived").Nullable();
        Map(m => m.TCPResponsesSent).Column("TCPResponsesSent").Nullable();
        Map(m => m.TCPQueriesSent).Column("TCPQueriesSent").Nullable();
        Map(m => m.TCPResponsesReceived).Column("TCPResponsesReceived").Nullable();
    }
}
