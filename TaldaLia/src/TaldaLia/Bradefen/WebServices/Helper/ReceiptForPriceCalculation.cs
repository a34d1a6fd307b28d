/*
 * Fixed input for a price calculation: the items are copied into a read-only list when built, so
 * later changes to the source sequence don't reach it, alongside the cash flag, currency factor
 * and an untyped Tag.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace TaldaLia.Bradefen.WebServices.Helper
{
    public class ReceiptForPriceCalculation
    {
        public ReceiptForPriceCalculation(IEnumerable<ReceiptItemForPriceCalculation> items, bool isCashAsset, decimal currencyFactor, object tag)
        {
            Items = new ReadOnlyCollection<ReceiptItemForPriceCalculation>(items.ToList());
            IsCashAsset = isCashAsset;
            CurrencyFactor = currencyFactor;
            Tag = tag;
        }

        public ReadOnlyCollection<ReceiptItemForPriceCalculation> Items { get; }

        public bool IsCashAsset { get; }

        public decimal CurrencyFactor { get; }

        public object Tag { get; }
    }
}
