/*
 * Each alive test carries its exact protocol text, spaces and ampersands included, through
 * XmlEnum. XmlSerializer writes and reads that text rather than the member name, so the text must
 * match the daemon's wording exactly.
 */
using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// Alive test of a target (alive_tests), written as the protocol's text.
/// </summary>
public enum AliveTest
{
    [XmlEnum("Scan Config Default")] ScanConfigDefault,
    [XmlEnum("ICMP Ping")] ICMPPing,
    [XmlEnum("TCP-ACK Service Ping")] TCPACKServicePing,
    [XmlEnum("TCP-SYN Service Ping")] TCPSYNServicePing,
    [XmlEnum("ARP Ping")] ARPPing,
    [XmlEnum("ICMP & TCP-ACK Service Ping")] ICMPAndTCPACKServicePing,
    [XmlEnum("ICMP & ARP Ping")] ICMPAndARPPing,
    [XmlEnum("TCP-ACK Service & ARP Ping")] TCPACKServiceAndARPPing,
    [XmlEnum("ICMP, TCP-ACK Service & ARP Ping")] ICMPTCPACKServiceAndARPPing,
    [XmlEnum("Consider Alive")] ConsiderAlive
}
