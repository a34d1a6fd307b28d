/*
 * Bundles, for one customer, a branch, the customer, invoices, credit vouchers, address and
 * contact keys, send type, mail subject and body, an attachment choice and a print date. It is not
 * a BaseEntity, and its properties are not virtual.
 */
using Bradefen.Data.WebServices.Mail;
using Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts.Invoices.Dunning;

public class DunningRunForCustomer
{
	public int? BranchI3D { get; set; }
	
	public DunningCustomer Customer { get; set; }
	
	public List<InvoiceDunning> Invoices { get; set; }
	
	public List<CreditVoucherDunning> CreditVouchers { get; set; }
	
	public int AddressI3D { get; set; }
	
	public int? ContactI3D { get; set; }
	
	public DunningSendType SendType { get; set; }
	
	public string MailSubject { get; set; }
	
	public MailBodyDTO MailBody { get; set; }
	
	public bool AddReceiptsToEmailAttachements { get; set; }

	public DateTime? PrintDate { get; set; }
}
