/*
 * Identifies DirectNow object groups such as workstations, servers, SNMP devices, hosts and sites,
 * each with a display label in its Description attribute.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.DirectNow
{
    public enum DirectNowIdentifier
    {
        [Description("Workstation")]
        WindowsDevice = 0,        
        [Description("Server")]
        WindowsServer = 1,
        [Description("Exchnage")]
        WindowsExchange = 2,
        [Description("SNMP Geräte")]
        SnmpDevice = 3,
        [Description("SQL Server")]
        SqlServer = 4,
        [Description("Linux")]
        LinuxSystem = 5,
        [Description("Mac")]
        MacSystem = 6,
        [Description("Igel")]
        IgelThinClient = 7,
        [Description("IIS")]
        Iis = 8,
        [Description("DHCP Server")]
        Dhcp = 9,
        [Description("DNS Server")]
        Dns = 10,
        /// <summary>
        /// Values skip 11, 15 and 16, so the set is not a dense range: VmWare is 12 and ServerRack
        /// 17.
        /// </summary>
        [Description("VMware Hosts")]
        VmWare = 12,
        [Description("HyperV Hosts")]
        HyperV = 13,
        [Description("Standorte")]
        CustomerSite = 14,
        [Description("Server Racks")]
        ServerRack = 17,
        
    }
}
