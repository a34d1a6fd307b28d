/*
 * SpecialDMSSyncFiles values start at 1, so the default 0 names no member.
 */
namespace Bradefen.Data.WebServices.Administration.FileManagement
{
	public enum SpecialDMSSyncFiles
	{
		SupplierInvoices = 1,
		Helpdesk = 2,
		Order = 3,
		Contract = 4,
		OrderProcessingContract = 5,
		Offer = 6,
		Invoice = 7
	}
}
