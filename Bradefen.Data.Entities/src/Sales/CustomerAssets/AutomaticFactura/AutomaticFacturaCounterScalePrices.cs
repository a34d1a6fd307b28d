/*
 * A scale price row for a counter on a contract item: PriceValidFrom as an int, sale and purchase
 * prices as doubles, the article code and an availability int.
 */
using Bradefen.Interfaces.Sales.CustomerAssets;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura
{
	public class AutomaticFacturaCounterScalePrices
	{
		public int ContractItemI3D
		{
			get;
			set;
		}

		public int CounterI3D
		{
			get;
			set;
		}

		public int PriceValidFrom
		{
			get;
			set;
		}

		public double Price
		{
			get;
			set;
		}

		public double PurchasePrice
		{
			get;
			set;
		}

		public string ArticleCode
		{
			get;
			set;
		}

		public int ArticleAviable
		{
			get;
			set;
		}
	}
}
