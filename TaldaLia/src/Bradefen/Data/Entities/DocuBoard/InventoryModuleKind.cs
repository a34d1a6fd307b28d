/*
 * Inventory modules numbered 0 to 10 without gaps; Intro at 0 is the default value.
 */
namespace Bradefen.Data.Entities.DocuBoard
{
	public enum InventoryModuleKind
	{
		Intro = 0,
		ActiveDirectory = 1,
		Windowssystems = 2,
		Snmp = 3,
		SNMPv3 = 4,
		ExchangeServer = 5,
		SQLServer = 6,
		IIs = 7,
		DHCPServer = 8,
		DNSServer = 9,
		Netzwerkbezeichnung = 10
	}
}
