/*
 * Groups one contingent settlement's invoice and credit voucher references, its calculation
 * period, rest and overbooking values and price totals into a flat record with no key of its own.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractContigentHeadAssignment
{
    /// <summary>
    /// Invoice and credit voucher numbers and dates are nullable, so a record can carry either set,
    /// both or neither.
    /// </summary>
    public virtual int? InvoiceNumber { get; set; }
    public virtual DateTime? InvoiceDate { get; set; }
    public virtual DateTime? InvoiceCreateDate { get; set; }
    public virtual int? CreditVoucherNumber { get; set; }
    public virtual DateTime? CreditVoucherDateTime { get; set; }
    public virtual DateTime? CreditVoucherCreateDate { get; set; }
    public virtual double ContigentValue { get; set; }
    public virtual DateTime? CalculationDateTimeFrom { get; set; }
    public virtual DateTime? CalculationDateTimeTo { get; set; }
    public virtual int LayKind { get; set; }
    public virtual int Recalculation { get; set; }
    public virtual int CalculationBetween { get; set; }
    public virtual int? Overbooking { get; set; }
    public virtual int? TakeRest { get; set; }
    public virtual decimal? Rest { get; set; }
    public virtual int State { get; set; }
    public virtual decimal TotalPrice { get; set; }
    public virtual decimal TotalRawIncome { get; set; }
    public virtual int ContingentKind { get; set; }
}
