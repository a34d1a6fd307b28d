/*
 * Number groups with explicit, non-contiguous values, each carrying a display label in its
 * Description attribute. The numbers are fixed by hand, so changing one changes what any stored or
 * compared value maps to.
 */
using System.ComponentModel;

namespace Bradefen.BusinessLogic.Administration.Company;

public enum NumberGroupEnum
{
	[Description("Rücksendungen")] Reshipment = 8,
	[Description("Reparatur")] Repairing = 9,
	[Description("Reparatureingang")] RepairEntrance = 10,
	[Description("RMA Nummer")] RMANumber = 11,
	[Description("Vertrag")] LicenceInvoice = 14,
	[Description("[nicht verwendet]")] Contract = 14,
	[Description("[nicht verwendet]")] ClickContract = 15,
	[Description("Wareneingang")] Intake = 18,
	[Description("Kalkulation")] VendorInvoice = 19,
	[Description("CallTracking")] CallTracking = 22,
	[Description("Lieferantengutschrift")] SupplierCreditVoucher = 23,
	[Description("Lagerumbuchung")] StockTransfer = 25,
	[Description("Konto")] Account = 26,
	[Description("Kunde")] Customer = 27,
	[Description("Lieferant")] Supplier = 28,
	[Description("Projekt")] TicketProject = 29,
	[Description("0,00 DL-Rechnung")] InternalInvoice = 30
}
