/*
 * Totals for one tax rate, with the same net, tax, FC and not-discountable FC pairs as
 * ReceiptPrices plus a ReceiptItemPrices list. Gross values are derived on each read, e.g.
 * NetPriceFC 50 and TaxPriceFC 3.50 give GrossPriceFC 53.50. The items list is stored as passed,
 * so later changes to it show here.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Helper
{
    public class ReceiptVatPrices
    {
        public ReceiptVatPrices(decimal taxRate, decimal netPrice, decimal taxPrice, decimal netPriceFC, decimal taxPriceFC, decimal notDiscountableNetPriceFC, decimal notDiscountableTaxPriceFC, List<ReceiptItemPrices> items)
        {
            TaxRate = taxRate;
            NetPrice = netPrice;
            TaxPrice = taxPrice;
            NetPriceFC = netPriceFC;
            TaxPriceFC = taxPriceFC;
            NotDiscountableNetPriceFC = notDiscountableNetPriceFC;
            NotDiscountableTaxPriceFC = notDiscountableTaxPriceFC;
            Items = items;
        }

        public decimal TaxRate { get; }

        public decimal NetPrice { get; }

        public decimal TaxPrice { get; }

        public decimal GrossPrice => NetPrice + TaxPrice;

        public decimal NetPriceFC { get; }

        public decimal TaxPriceFC { get; }

        public decimal GrossPriceFC => NetPriceFC + TaxPriceFC;

        public decimal NotDiscountableNetPriceFC { get; }

        public decimal NotDiscountableTaxPriceFC { get; }

        public decimal NotDiscountableGrossPriceFC => NotDiscountableNetPriceFC + NotDiscountableTaxPriceFC;

        public List<ReceiptItemPrices> Items { get; }
    }
}
