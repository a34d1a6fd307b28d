/*
 * Carries an invoice number with its status, paid amount and the debit and EDI creation markers,
 * each marker with the employee id and time it was set. Unlike the other entities here, its
 * properties are not virtual.
 */
using System;
using Bradefen.Interfaces.Sales.CustomerAssets.Invoices;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;

public class InvoiceExportFields : BaseEntity, IInvoiceExportFields
{
	public int Number { get; set; }
	public bool? IsDebitCreated { get; set; }
	public int? DebitCreatedFromEmployeeI3D { get; set; }
	public DateTime? DebitCreatedDateTime { get; set; }
	public bool? IsEdiCreated { get; set; }
	public int? EdiCreatedFromEmployeeI3D { get; set; }
	public DateTime? EdiCreatedDateTime { get; set; }
	public int Status { get; set; }
	public double PayedAmount { get; set; }
}
