/*
 * Enumerates fifteen asset kinds with implicit values 0 to 14 in declaration order, so inserting a
 * member renumbers every member after it.
 */
namespace Bradefen.BusinessLogic.DocuBoard;

public enum AssetKind
{
    Veeam,
    
    Symantec,
    
    ArcServe,
    
    DHCP,
    
    DNS,
    
    ActiveDirectory,
    
    HyperV,
    
    VMware,
    
    SQL,
    
    IIS,
    
    Exchange,
    
    Windows,
    
    SNMP,
    
    SNMPV3,
    
    PrinterCounters
}
