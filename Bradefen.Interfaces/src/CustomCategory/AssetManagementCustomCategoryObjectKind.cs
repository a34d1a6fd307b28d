/*
 * Enumerates the object kinds used with custom categories, covering devices, servers, Active
 * Directory objects, customers and network items, each with a display label in its Description
 * attribute.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.CustomCategory
{
    /// <summary>
    /// No explicit numbers are set, so each member's value is its position: Windows is 0,
    /// ADComputer 12, Customer 20 and CustomDevice, the last of the 29 members, 28.
    /// </summary>
    public enum AssetManagementCustomCategoryObjectKind
    {
        [Description("Windows Gerät")]
        Windows,
        [Description("Linux Gerät")]
        Linux,
        [Description("Mac Gerät")]
        Mac,
        [Description("SQL Server")]
        Sql,
        [Description("DNS Server")]
        Dns,
        [Description("DHCP Server")]
        Dhcp,
        [Description("SNMP Gerät")]
        Snmp,
        [Description("Exchange Server")]
        Exchange,
        [Description("IIS Server")]
        IIS,
        [Description("Backup")]
        Backups,
        [Description("VMWare Machine")]
        VMWare,
        [Description("HyperV Host")]
        HyperV,
        [Description("Active Directory Computer")]
        ADComputer,
        [Description("Active Directory Benutzer")]
        ADUser,
        [Description("Active Directory Gruppe")]
        ADGroup,
        [Description("Active Directory Kontakt")]
        ADContact,
        [Description("Active Directory Inet Org Person")]
        ADInetOrgPerson,
        [Description("Active Directory Volume")]
        ADVolume,
        [Description("Active Directory Security Principal")]
        ADSecurityPrincipal,
        [Description("Active Directory Built in Domain")]
        ADBuiltinDomain,
        [Description("Kunde")]
        Customer,
        [Description("IGEL Thin Clients")]
        Igel,
        /// <summary>
        /// VMWareHost (22) and HyperVMachine (23) sit apart from VMWare (10) and HyperV (11), so a
        /// value range cannot group the related kinds.
        /// </summary>
        [Description("VMWare Host")]
        VMWareHost,
        [Description("HyperV Machine")]
        HyperVMachine,
        [Description("Öffentliches Netzwerk")]
        PublicNetwork,
        [Description("VLAN")]
        VLAN,
        [Description("Switch")]
        Switch,
        [Description("Netzwerkgerät")]
        NetworkDevice,
        [Description("Eigenes Gerät")]
        CustomDevice,
    }
}
