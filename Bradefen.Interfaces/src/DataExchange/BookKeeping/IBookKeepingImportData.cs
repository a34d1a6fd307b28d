/*
 * One imported bookkeeping line with accounts, bill number, dates and amounts; it is disposable,
 * so callers end its use with Dispose.
 */
using System;

namespace Bradefen.Interfaces.DataExchange.BookKeeping
{
    public interface IBookKeepingImportData : IDisposable
    {
        int Account { get; set; }
        int Billnumber { get; set; }
        DateTime? Date { get; set; }
        DateTime? MaturityDate { get; set; }
        int ContraAccount { get; set; }
        decimal AmountDebit { get; set; }
        decimal AmountCredit { get; set; }
        double AmountDB { get; set; }
        decimal Amount { get; set; }
        string BookKeepingText { get; set; }
    }
}
