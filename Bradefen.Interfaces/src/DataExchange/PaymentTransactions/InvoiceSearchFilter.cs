/*
 * Value-type criteria for searching invoices: a nullable id, status and branch, date and due-date
 * ranges, and inclusion flags. A default instance has every nullable null and every flag false,
 * and assignment copies the whole struct.
 */
using System;

namespace Bradefen.Interfaces.DataExchange.PaymentTransactions;

public struct InvoiceSearchFilter
{
    public int? InvoiceI3D { get; set; }

    public int? Status { get; set; }

    public DateTime? DateFrom { get; set; }

    public DateTime? DateTo { get; set; }

    public DateTime? DueDateFrom { get; set; }

    public DateTime? DueDateTo { get; set; }

    public bool IncludeOpenInvoices { get; set; }

    public bool IncludeClosedInvoices { get; set; }

    public bool IncludeCanceledInvoices { get; set; }

    public int? BranchI3D { get; set; }
    public bool IncludeEdiExportedInvoices { get; set; }
}
