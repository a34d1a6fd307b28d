/*
 * Abstract base for customer-side assets. It adds adviser, branch, cost-center and payment fields,
 * and derives the customer address, the contact person and the price totals from other state.
 * Address is looked up in Customer.Addresses and Contact in that Address, so Customer must be set
 * before either is read. The three totals are computed from Positions, and each DB-prefixed
 * property divides its total by CurrencyFactor.
 */
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Data.Entities.Sales.CustomerAssets;

[Serializable]
public abstract class CustomerAsset<T> : AssetBase<T> where T : Bradefen.Interfaces.Accounts.Assets.IAssetItemDisplayBase
{
    #region Properties

    public virtual int? Adviser1I3D { get; set; }

    public virtual int? Adviser2I3D { get; set; }

    public virtual int? Adviser3I3D { get; set; }

    public virtual int? Adviser4I3D { get; set; }

    public virtual CustomerCompact Customer { get; set; }

    /// <summary>
    /// A positive AddressI3D selects that address by id. Null or zero falls back to the address
    /// flagged DefaultCustomer. If nothing matches, the result is null.
    /// </summary>
    public virtual Address Address => AddressI3D is > 0
        ? Customer.Addresses.FirstOrDefault(filter => filter.I3D == AddressI3D)
        : Customer.Addresses.FirstOrDefault(filter => filter.DefaultCustomer == true);

    /// <summary>
    /// With no resolved address this returns null. Otherwise a positive ContactI3D picks that
    /// contact and any other value picks the one marked Default.
    /// </summary>
    public virtual ContactPerson Contact => Address is null
       ? null
       : ContactI3D is > 0
       ? Address.ContactPersons.FirstOrDefault(filter => filter.I3D == ContactI3D)
       : Address.ContactPersons.FirstOrDefault(filter => filter.Default);

    public virtual string LockedByUser { get; set; }

    public virtual int? BranchI3D { get; set; }

    public virtual int BranchFrom { get; set; }

    public virtual bool IgnoreDiscount { get; set; }

    /// <summary>
    /// These return fixed values and are virtual, so subclasses override them to supply real
    /// results.
    /// </summary>
    public virtual bool IsWEEEComplete => true;

    public virtual int? CostCenterI3D { get; set; }

    public virtual int? CostObjectI3D { get; set; }

    public virtual double Profit => 0;

    public virtual double ProfitInPercent => 0.0;

    public virtual double DBNetPriceOriginal
    {
        // Converts using CurrencyFactor, e.g. a NetPriceOriginal of 200 with factor 2 gives 100.
        // The setter is empty, so assigned values are ignored.
        get => this.NetPriceOriginal / this.CurrencyFactor;
        set
        {
        }
    }

    public virtual double NetPriceOriginal
    {
        get
        {
            double totalAmount = 0;

            // Positions are read as dynamic. A position counts only if it is non-null, has an
            // Article, and its Expanded is null or not an int.
            var items = this.Positions.Select(f => (dynamic)f).Where(a => a != null).Where(a => a.Article != null && (a.Expanded as int?) == null).ToList();

            for (int i = 0; i < items.Count; i++)
            {
                totalAmount += items[i].NetTotalPriceOriginal;
            }

            return totalAmount;
        }
    }

    public virtual double DBGrossPriceOriginal
    {
        get => this.GrossPriceOriginal / this.CurrencyFactor;
        set
        {
        }
    }

    public virtual double GrossPriceOriginal
    {
        get
        {
            double totalAmount = 0;

            var items = this.Positions.Select(f => (dynamic)f).Where(a => a != null).Where(a => a.Article != null && (a.Expanded as int?) == null).ToList();

            for (int i = 0; i < items.Count; i++)
            {
                // Each net total is raised by its own TaxRate percent, e.g. 100 at 19 gives 119.
                // Only the final sum is rounded to two places, with halves rounded away from zero.
                totalAmount += items[i].NetTotalPriceOriginal * (1 + (items[i].TaxRate / 100));
            }

            return Math.Round(totalAmount, 2, MidpointRounding.AwayFromZero);
        }
    }

    public virtual double DBPurchasePriceOriginal
    {
        get => this.PurchasePriceOriginal / this.CurrencyFactor;
        set
        {
        }
    }

    public virtual double PurchasePriceOriginal
    {
        get
        {
            double totalAmount = 0;

            var items = Positions.Select(f => (dynamic)f).Where(a => a != null).Where(a => a.Article != null && (a.Expanded as int?) == null).ToList();

            for (int i = 0; i < items.Count; i++)
            {
                // Each PurchasePrice is combined with its Quantity by CalculationUtils. Unlike the
                // gross total, this sum is not rounded here.
                totalAmount += CalculationUtils.CalculateTotalPrice(items[i].PurchasePrice, items[i].Quantity);
            }

            return totalAmount;
        }
    }

    public virtual AssetCondition PaymentCondition { get; set; }

    public virtual string PaymentConditionText { get; set; }

    public virtual DateTime? VariableDateField { get; set; }

    public virtual int VariableIntField { get; set; }

    #endregion

    #region Constructor

    protected CustomerAsset()
    {
    }

    #endregion
}
