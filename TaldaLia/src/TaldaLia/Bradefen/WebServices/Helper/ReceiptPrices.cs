/*
 * Result of a receipt price calculation: net and tax totals, the same pair with the FC suffix, the
 * not-discountable FC pair, and a list of ReceiptVatPrices. Each gross value is recomputed on
 * every read as net plus tax, e.g. 100 net and 19 tax give 119. The list is kept as passed.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Helper
{
    public class ReceiptPrices
    {
        public ReceiptPrices(decimal netPrice, decimal taxPrice, decimal netPriceFC, decimal taxPriceFC, decimal notDiscountableNetPriceFC, decimal notDiscountableTaxPriceFC, List<ReceiptVatPrices> vatPrices)
        {
            NetPrice = netPrice;
            TaxPrice = taxPrice;
            NetPriceFC = netPriceFC;
            TaxPriceFC = taxPriceFC;
            NotDiscountableNetPriceFC = notDiscountableNetPriceFC;
            NotDiscountableTaxPriceFC = notDiscountableTaxPriceFC;
            VatPrices = vatPrices;
        }

        public decimal NetPrice { get; }

        public decimal TaxPrice { get; }

        public decimal GrossPrice => NetPrice + TaxPrice;

        public decimal NetPriceFC { get; }

        public decimal TaxPriceFC { get; }

        public decimal GrossPriceFC => NetPriceFC + TaxPriceFC;

        public decimal NotDiscountableNetPriceFC { get; }

        public decimal NotDiscountableTaxPriceFC { get; }

        public decimal NotDiscountableGrossPriceFC => NotDiscountableNetPriceFC + NotDiscountableTaxPriceFC;

        public List<ReceiptVatPrices> VatPrices { get; }
    }
}
