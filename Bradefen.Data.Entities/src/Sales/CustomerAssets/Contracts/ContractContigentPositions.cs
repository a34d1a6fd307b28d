/*
 * Describes one position counted against a contingent, holding hours and amounts next to their
 * balancing counterparts, plus price totals and state.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractContigentPositions
{
    public virtual int LayKind { get; set; }
    public virtual int? Number { get; set; }
    public virtual DateTime? Date { get; set; }
    /// <summary>
    /// Hours and amounts are doubles, while the price totals are decimals.
    /// </summary>
    public virtual double Hours { get; set; }
    public virtual double BalancingHours { get; set; }
    public virtual double Amount { get; set; }
    public virtual double BalancingAmount { get; set; }
    public virtual int State { get; set; }
    public virtual decimal TotalPrice { get; set; }
    public virtual decimal TotalRawIncome { get; set; }
    public virtual int ContingentKind { get; set; }
}
