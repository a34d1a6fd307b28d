/*
 * Invoice fields for export: number, integer status, paid amount as double, and creation data for
 * debit and EDI.
 */
using System;
namespace Bradefen.Interfaces.Sales.CustomerAssets.Invoices
{
    public interface IInvoiceExportFields : IBaseEntity
    {
        int Number { get; set; }
        /// <summary>
        /// The debit and EDI sides each pair a nullable flag with a nullable employee key and a
        /// nullable timestamp.
        /// </summary>
        bool? IsDebitCreated { get; set; }
        int? DebitCreatedFromEmployeeI3D { get; set; }
        DateTime? DebitCreatedDateTime { get; set; }
        bool? IsEdiCreated { get; set; }
        int? EdiCreatedFromEmployeeI3D { get; set; }
        DateTime? EdiCreatedDateTime { get; set; }
        int Status { get; set; }
        double PayedAmount { get; set; }
    }
}
