using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Helper
{
	/// <summary>
	/// Per-line price results, held as unit and open-quantity totals in home and foreign currency.
	/// Every value is fixed at construction.
	/// </summary>
	public class ReceiptItemPrices
	{
		/// <summary>Initializes a new instance of the <see cref="ReceiptItemPrices"/> class.</summary>
		/// <param name="taxRate">The tax rate.</param>
		/// <param name="netPrice">The net price.</param>
		/// <param name="taxPrice">The tax price.</param>
		/// <param name="netPurchasePrice">The net purchase price.</param>
		/// <param name="netPriceFC">The net price fc.</param>
		/// <param name="taxPriceFC">The tax price fc.</param>
		/// <param name="netPriceTotal">The net price total.</param>
		/// <param name="taxPriceTotal">The tax price total.</param>
		/// <param name="netPurchasePriceTotal">The net purchase price total.</param>
		/// <param name="netPriceTotalFC">The net price total fc.</param>
		/// <param name="taxPriceTotalFC">The tax price total fc.</param>
		/// <param name="item">The item.</param>
		public ReceiptItemPrices(decimal taxRate, decimal netPrice, decimal taxPrice, decimal netPurchasePrice, decimal netPriceFC, decimal taxPriceFC, decimal netPriceTotal, decimal taxPriceTotal, decimal netPurchasePriceTotal, decimal netPriceTotalFC, decimal taxPriceTotalFC, ReceiptItemForPriceCalculation item)
		{
			this.TaxRate = taxRate;
			this.NetPrice = netPrice;
			this.TaxPrice = taxPrice;
			this.NetPurchasePrice = netPurchasePrice;
			this.NetPriceFC = netPriceFC;
			this.TaxPriceFC = taxPriceFC;
			this.NetPriceTotal = netPriceTotal;
			this.TaxPriceTotal = taxPriceTotal;
			this.NetPurchasePriceTotal = netPurchasePriceTotal;
			this.NetPriceTotalFC = netPriceTotalFC;
			this.TaxPriceTotalFC = taxPriceTotalFC;
			this.Item = item;
		}

		/// <summary>
		/// Gets the tax rate.
		/// </summary>
		public decimal TaxRate { get; }

		/// <summary>
		/// Gets the net price.
		/// </summary>
		public decimal NetPrice { get; }

		/// <summary>
		/// Gets the tax price.
		/// </summary>
		public decimal TaxPrice { get; }

		/// <summary>
		/// Gets the gross price.
		/// </summary>
		public decimal GrossPrice
		{
			get
			{
				// Gross is derived from net and tax each time it is read, so it always matches the
				// stored parts.
				return this.NetPrice + this.TaxPrice;
			}
		}

		/// <summary>
		/// Gets the net purchase price.
		/// </summary>
		public decimal NetPurchasePrice { get; }

		/// <summary>
		/// Gets the earnings.
		/// </summary>
		public decimal Earnings
		{
			get
			{
				// Earnings compares the net sale price with the undiscounted purchase price in
				// home currency. It is negative when the item sells below cost.
				return this.NetPrice - this.NetPurchasePrice;
			}
		}

		/// <summary>
		/// Gets the net price fc.
		/// </summary>
		public decimal NetPriceFC { get; }

		/// <summary>
		/// Gets the tax price fc.
		/// </summary>
		public decimal TaxPriceFC { get; }

		/// <summary>
		/// Gets the gross price fc.
		/// </summary>
		public decimal GrossPriceFC
		{
			get
			{
				return this.NetPriceFC + this.TaxPriceFC;
			}
		}

		/// <summary>
		/// Gets the net price total.
		/// </summary>
		public decimal NetPriceTotal { get; }

		/// <summary>
		/// Gets the tax price total.
		/// </summary>
		public decimal TaxPriceTotal { get; }

		/// <summary>
		/// Gets the gross price total.
		/// </summary>
		public decimal GrossPriceTotal
		{
			get
			{
				return this.NetPriceTotal + this.TaxPriceTotal;
			}
		}

		/// <summary>
		/// Gets the net purchase price total.
		/// </summary>
		public decimal NetPurchasePriceTotal { get; }

		/// <summary>
		/// Gets the earnings total.
		/// </summary>
		public decimal EarningsTotal
		{
			get
			{
				// Both totals use the same open quantity, so line earnings are unit earnings
				// scaled by that quantity apart from cent rounding.
				return this.NetPriceTotal - this.NetPurchasePriceTotal;
			}
		}

		/// <summary>
		/// Gets the net price total fc.
		/// </summary>
		public decimal NetPriceTotalFC { get; }

		/// <summary>
		/// Gets the tax price total fc.
		/// </summary>
		public decimal TaxPriceTotalFC { get; }

		/// <summary>
		/// Gets the gross price total fc.
		/// </summary>
		public decimal GrossPriceTotalFC
		{
			get
			{
				// Foreign-currency gross is built from the foreign-currency parts, never by
				// converting the home-currency gross.
				return this.NetPriceTotalFC + this.TaxPriceTotalFC;
			}
		}

		/// <summary>
		/// Gets the item.
		/// </summary>
		public ReceiptItemForPriceCalculation Item { get; }
	}
}
