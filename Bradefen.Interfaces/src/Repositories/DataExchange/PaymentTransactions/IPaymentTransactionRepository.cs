/*
 * Finds invoices for payment-transaction export, either by direct-debit type, optional start date,
 * end date, branch and exported-only flag, or by filter, and marks one invoice exported for an
 * employee.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.DataExchange.PaymentTransactions;

namespace Bradefen.Interfaces.Repositories.DataExchange.PaymentTransactions;

public interface IPaymentTransactionRepository : IBaseRepository
{
    IList<IInvoicePaymentTransaction> GetInvoiceList(ExportDirectDebitType directDebitType, DateTime? dateFrom, DateTime dateTo, int branchI3D, bool showOnlyExportedInvoices);
    IList<IInvoicePaymentTransaction> GetInvoiceList(InvoiceSearchFilter filter);
    void SetInvoiceAsExported(int currentEmployeeI3D, int invoiceI3D, bool onlyForDirectDebit);
}
