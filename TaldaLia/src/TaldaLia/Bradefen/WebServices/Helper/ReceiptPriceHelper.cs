using Bradefen.Interfaces.Sales.Receipts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaldaLia.Bradefen.WebServices.Helper
{
    /// <summary>
    /// Represents the ReceiptPriceHelper.
    /// </summary>
    public static class ReceiptPriceHelper
    {
        /// <summary>
        /// Represents the CalculateReceiptPrices method.
        /// </summary>
        /// <param name="receipt">The receipt parameter of type ReceiptForPriceCalculation.</param>
        /// <param name="switzerlandRounding">The switzerlandRounding parameter of type bool.</param>
        /// <returns>The ReceiptPrices of the receipt.</returns>
        public static ReceiptPrices CalculateReceiptPrices(ReceiptForPriceCalculation receipt, bool switzerlandRounding)
        {
            if (receipt == null) throw new ArgumentNullException(nameof(receipt));

            return CalculateReceiptPrices(receipt.Items, receipt.IsCashAsset, receipt.CurrencyFactor, switzerlandRounding);
        }

        /// <summary>
        /// Represents the CalculateReceiptPrices method.
        /// </summary>
        /// <param name="receiptItems">The receiptItems parameter of type IEnumerable&lt;ReceiptItemForPriceCalculation&gt;.</param>
        /// <param name="isCashAsset">The isCashAsset parameter of type bool.</param>
        /// <param name="currencyFactor">The currencyFactor parameter of type decimal.</param>
        /// <param name="switzerlandRounding">The switzerlandRounding parameter of type bool.</param>
        /// <param name="getCustomQuantityProcessed">The getCustomQuantityProcessed parameter of type Func&lt;ReceiptItemForPriceCalculation,decimal&gt;.</param>
        /// <param name="getCustomQuantityComplete">The getCustomQuantityComplete parameter of type Func&lt;ReceiptItemForPriceCalculation,decimal&gt;.</param>
        /// <returns>The ReceiptPrices of the items.</returns>
        public static ReceiptPrices CalculateReceiptPrices(IEnumerable<ReceiptItemForPriceCalculation> receiptItems,
            bool isCashAsset, decimal currencyFactor, bool switzerlandRounding,
            Func<ReceiptItemForPriceCalculation, decimal> getCustomQuantityProcessed = null,
            Func<ReceiptItemForPriceCalculation, decimal> getCustomQuantityComplete = null)
        {
            // Items are first priced and grouped by tax rate. Receipt totals are the sums of those
            // per-rate figures, so each rate's tax is rounded to cents before it is summed.
            var receiptVatPricesList = CalculateReceiptVatPrices(receiptItems, isCashAsset, currencyFactor,
                    getCustomQuantityProcessed, getCustomQuantityComplete);

            // Grouping on a constant key folds every rate row into one group, so all the sums come
            // from a single pass. An empty list gives no group at all.
            var query =
                from receiptVatPrices in
                    from g in receiptVatPricesList.GroupBy(item => true)
                    let netPriceSum = g.Sum(f => f.NetPrice)
                    let taxPriceSum = g.Sum(f => f.TaxPrice)
                    let netPriceFCSum = g.Sum(f => f.NetPriceFC)
                    let taxPriceFCSum = g.Sum(f => f.TaxPriceFC)
                    let notDiscountableNetPriceFCSum = g.Sum(f => f.NotDiscountableNetPriceFC)
                    let notDiscountableTaxPriceFCSum = g.Sum(f => f.NotDiscountableTaxPriceFC)
                    select new
                    {
                        // Five-cent rounding touches only the tax figures, and the net stays
                        // unrounded. The gross is moved to the nearest 0.05 and the difference
                        // comes off the tax. Example: 10.00 net plus 0.82 tax is 10.82, which
                        // rounds to 10.80, so the tax becomes 0.80.
                        NetPrice = netPriceSum,
                        TaxPrice = taxPriceSum -
                            (!switzerlandRounding ? 0 : (netPriceSum + taxPriceSum) - (Math.Round((netPriceSum + taxPriceSum) / 0.05M, 0) * 0.05M)),
                        NetPriceFC = netPriceFCSum,
                        TaxPriceFC = taxPriceFCSum -
                            (!switzerlandRounding ? 0 : (netPriceFCSum + taxPriceFCSum) - (Math.Round((netPriceFCSum + taxPriceFCSum) / 0.05M, 0) * 0.05M)),
                        NotDiscountableNetPriceFC = notDiscountableNetPriceFCSum,
                        NotDiscountableTaxPriceFC = notDiscountableTaxPriceFCSum -
                            (!switzerlandRounding ? 0 : (notDiscountableNetPriceFCSum + notDiscountableTaxPriceFCSum) - (Math.Round((notDiscountableNetPriceFCSum + notDiscountableTaxPriceFCSum) / 0.05M, 0) * 0.05M)),
                        VatPrices = g.ToList()
                    }
                select receiptVatPrices;

            // With no items in range the query has no group, so this is null rather than a row of
            // zeros.
            var resultItem = query.FirstOrDefault();
            // An empty receipt gets all-zero totals and an empty list of rate rows.
            if (resultItem == null) return new ReceiptPrices(0, 0, 0, 0, 0, 0, new List<ReceiptVatPrices>());

            return new ReceiptPrices(
                resultItem.NetPrice,
                resultItem.TaxPrice,
                resultItem.NetPriceFC,
                resultItem.TaxPriceFC,
                resultItem.NotDiscountableNetPriceFC,
                resultItem.NotDiscountableTaxPriceFC,
                resultItem.VatPrices
            );
        }

        /// <summary>
        /// Represents the CalculateReceiptVatPrices method.
        /// </summary>
        /// <param name="receipt">The receipt parameter of type ReceiptForPriceCalculation.</param>
        /// <returns>The List&lt;ReceiptVatPrices&gt; per tax rate.</returns>
        public static List<ReceiptVatPrices> CalculateReceiptVatPrices(ReceiptForPriceCalculation receipt)
        {
            if (receipt == null) throw new ArgumentNullException(nameof(receipt));

            return CalculateReceiptVatPrices(receipt.Items, receipt.IsCashAsset, receipt.CurrencyFactor);
        }


        /// <summary>
        /// Represents the CalculateReceiptVatPrices method.
        /// </summary>
        /// <param name="receiptItems">The receiptItems parameter of type IEnumerable&lt;ReceiptItemForPriceCalculation&gt;.</param>
        /// <param name="isCashAsset">The isCashAsset parameter of type bool.</param>
        /// <param name="currencyFactor">The currencyFactor parameter of type decimal.</param>
        /// <param name="getCustomQuantityProcessed">The getCustomQuantityProcessed parameter of type Func&lt;ReceiptItemForPriceCalculation,decimal&gt;.</param>
        /// <param name="getCustomQuantityComplete">The getCustomQuantityComplete parameter of type Func&lt;ReceiptItemForPriceCalculation,decimal&gt;.</param>
        /// <returns>The List&lt;ReceiptVatPrices&gt; per tax rate.</returns>
        public static List<ReceiptVatPrices> CalculateReceiptVatPrices(IEnumerable<ReceiptItemForPriceCalculation> receiptItems,
            bool isCashAsset, decimal currencyFactor,
            Func<ReceiptItemForPriceCalculation, decimal> getCustomQuantityProcessed = null,
            Func<ReceiptItemForPriceCalculation, decimal> getCustomQuantityComplete = null)
        {
            // Only article and statement positions carry a price. Every other item kind is left
            // out of the totals.
            var validItemKinds = new[]
            {
                ReceiptItemKind.Article,
                ReceiptItemKind.StatementPosition
            };

            // Among those, only normal and article-set positions count. An item with a set
            // Expanded value is also dropped.
            var validItemArticlePositionKinds = new[]
            {
                ReceiptItemArticlePositionKind.Default,
                ReceiptItemArticlePositionKind.ArticleSet
            };

            var listItems =
                receiptItems.Where(f => validItemKinds.Contains(f.Kind))
                    .Where(f => validItemArticlePositionKinds.Contains(f.ArticlePositionKind))
                    .Where(f => f.Expanded == null)
                    .ToList();

            var itemPrices =
                from item in listItems
                select CalculateReceiptItemPrices(item, currencyFactor, isCashAsset, getCustomQuantityProcessed, getCustomQuantityComplete);

            // Items with equal tax rates share one row. Net sums are kept as they are, while tax
            // sums are rounded to two places with halves going away from zero.
            var query = from item in itemPrices
                        group item by item.TaxRate into g
                        select new
                        {
                            TaxRate = g.Key,
                            NetPrice = g.Sum(f => f.NetPriceTotal),
                            TaxPrice = Math.Round(g.Sum(f => f.TaxPriceTotal), 2, MidpointRounding.AwayFromZero),
                            NetPriceFC = g.Sum(f => f.NetPriceTotalFC),
                            TaxPriceFC = Math.Round(g.Sum(f => f.TaxPriceTotalFC), 2, MidpointRounding.AwayFromZero),
                            NotDiscountableNetPriceFC = g.Where(f => f.Item.NoEarlyPaymentDiscountAllowed).Sum(f => f.NetPriceTotalFC),
                            NotDiscountableTaxPriceFC = Math.Round(g.Where(f => f.Item.NoEarlyPaymentDiscountAllowed).Sum(f => f.TaxPriceTotalFC), 2, MidpointRounding.AwayFromZero),
                            Items = g.ToList()
                        };

            return (from g in query
                    select new ReceiptVatPrices(g.TaxRate, g.NetPrice, g.TaxPrice, g.NetPriceFC, g.TaxPriceFC, g.NotDiscountableNetPriceFC, g.NotDiscountableTaxPriceFC, g.Items)).ToList();
        }

        /// <summary>
        /// Represents the CalculateReceiptItemPrices method.
        /// </summary>
        /// <param name="receiptItem">The receiptItem parameter of type ReceiptItemForPriceCalculation.</param>
        /// <param name="currencyFactor">The currencyFactor parameter of type decimal.</param>
        /// <param name="isCashReceipt">The isCashReceipt parameter of type bool.</param>
        /// <param name="getCustomQuantityProcessed">The getCustomQuantityProcessed parameter of type Func&lt;ReceiptItemForPriceCalculation,decimal&gt;.</param>
        /// <param name="getCustomQuantityComplete">The getCustomQuantityComplete parameter of type Func&lt;ReceiptItemForPriceCalculation,decimal&gt;.</param>
        /// <returns>The ReceiptItemPrices of ReceiptItemPrices.</returns>
        public static ReceiptItemPrices CalculateReceiptItemPrices(ReceiptItemForPriceCalculation receiptItem, decimal currencyFactor, bool isCashReceipt, Func<ReceiptItemForPriceCalculation, decimal> getCustomQuantityProcessed = null, Func<ReceiptItemForPriceCalculation, decimal> getCustomQuantityComplete = null)
        {
            // The custom quantity callbacks, when given, replace the item's own complete and
            // processed quantities, for example to price a partial delivery.
            return CalculateReceiptItemPrices(
                receiptItem.BasePrice, 
                receiptItem.PurchasePrice, 
                receiptItem.Precision, 
                receiptItem.Discount, 
                receiptItem.VATRate, 
                getCustomQuantityComplete != null ? getCustomQuantityComplete(receiptItem) : receiptItem.QuantityComplete,
                getCustomQuantityProcessed != null ? getCustomQuantityProcessed(receiptItem) : receiptItem.QuantityProcessed,
                currencyFactor, 
                isCashReceipt,
                receiptItem);
        }

        /// <summary>
        /// Represents the CalculateReceiptItemPrices method.
        /// </summary>
        /// <param name="basePrice">The basePrice parameter of type decimal.</param>
        /// <param name="purchasePrice">The purchasePrice parameter of type decimal.</param>
        /// <param name="precision">The precision parameter of type int.</param>
        /// <param name="discount">The discount parameter of type decimal.</param>
        /// <param name="taxRate">The taxRate parameter of type decimal.</param>
        /// <param name="quantity">The quantity parameter of type decimal.</param>
        /// <param name="quantityProcessed">The quantityProcessed parameter of type decimal.</param>
        /// <param name="currencyFactor">The currencyFactor parameter of type decimal.</param>
        /// <param name="isCashReceipt">The isCashReceipt parameter of type bool.</param>
        /// <param name="item">The item parameter of type ReceiptItemForPriceCalculation.</param>
        /// <returns>The ReceiptItemPrices of ReceiptItemPrices.</returns>
        public static ReceiptItemPrices CalculateReceiptItemPrices(decimal basePrice, decimal purchasePrice, int precision, decimal discount, decimal taxRate, decimal quantity, decimal quantityProcessed, decimal currencyFactor, bool isCashReceipt, ReceiptItemForPriceCalculation item = null)
        {
            // Unit prices in home currency pass a factor of 1. Purchase prices are never
            // discounted.
            var netPrice = CalculateNetPrice(basePrice, precision, discount, 1.0M, true);
            var taxPrice = CalculateTaxPrice(basePrice, precision, discount, 1.0M, true, taxRate, isCashReceipt);

            var netPurchasePrice = CalculateNetPrice(purchasePrice, precision, 0, 1.0M, true);

            // Foreign-currency prices repeat the same steps with the receipt's currency factor.
            var netPriceFC = CalculateNetPrice(basePrice, precision, discount, currencyFactor, true);
            var taxPriceFC = CalculateTaxPrice(basePrice, precision, discount, currencyFactor, true, taxRate, isCashReceipt);

            // Totals cover only the open quantity, complete minus processed, so a fully processed
            // line totals 0.
            var netPriceTotal = CalculateNetTotalPrice(basePrice, precision, discount, 1.0M, true, quantity, quantityProcessed);
            var taxPriceTotal = CalculateTaxPriceTotal(basePrice, precision, discount, 1.0M, true, taxRate, isCashReceipt, quantity, quantityProcessed);
            
            var netPurchasePriceTotal = CalculateNetTotalPrice(purchasePrice, precision, 0, 1.0M, true, quantity, quantityProcessed);

            var netPriceTotalFC = CalculateNetTotalPrice(basePrice, precision, discount, currencyFactor, true, quantity, quantityProcessed);
            var taxPriceTotalFC = CalculateTaxPriceTotal(basePrice, precision, discount, currencyFactor, true, taxRate, isCashReceipt, quantity, quantityProcessed);

            return new ReceiptItemPrices(taxRate, netPrice, taxPrice, netPurchasePrice, netPriceFC, taxPriceFC, netPriceTotal, taxPriceTotal, netPurchasePriceTotal, netPriceTotalFC, taxPriceTotalFC, item);
        }

        /// <summary>
        /// Represents the CalculateReceiptItemBasePrice method.
        /// </summary>
        /// <param name="netPriceFC">The netPriceFC parameter of type decimal.</param>
        /// <param name="precision">The precision parameter of type int.</param>
        /// <param name="discount">The discount parameter of type decimal.</param>
        /// <param name="currencyFactor">The currencyFactor parameter of type decimal.</param>
        /// <param name="isCashReceipt">The isCashReceipt parameter of type bool.</param>
        /// <returns>The base price of type decimal.</returns>
        public static decimal CalculateReceiptItemBasePrice(decimal netPriceFC, int precision, decimal discount, decimal currencyFactor, bool isCashReceipt)
        {
            // A tax rate of 0 makes CalculateBasePrice treat the rate as 100, so the tax divisor
            // is 1 even for a cash receipt.
            return CalculateBasePrice(netPriceFC, precision, discount, currencyFactor, true, 0, isCashReceipt);
        }

        /// <summary>
        /// Represents the CalculateNetPrice method.
        /// </summary>
        /// <param name="basePrice">The basePrice parameter of type decimal.</param>
        /// <param name="precision">The precision parameter of type int.</param>
        /// <param name="discount">The discount parameter of type decimal.</param>
        /// <param name="currencyFactor">The currencyFactor parameter of type decimal.</param>
        /// <param name="isForeignCurrency">The isForeignCurrency parameter of type bool.</param>
        /// <returns>The decimal value of NetPrice.</returns>
        public static decimal CalculateNetPrice(decimal basePrice, int precision, decimal discount, decimal currencyFactor, bool isForeignCurrency)
        {
            // A factor of 0 is treated as 1, so an unset rate leaves prices unconverted instead of
            // zeroing them.
            if (currencyFactor == 0)
            {
                currencyFactor = 1;
            }

            var price = basePrice * (isForeignCurrency ? currencyFactor : 1);
            // A precision of -1 means no rounding of the unit price.
            if (precision == -1) return price * ((100 - discount) / 100);
            // The converted price is rounded before the discount and again after it. Example:
            // 9.995 at precision 2 gives 10.00; with a 15 discount that becomes 8.50.
            var roundedPrice = Math.Round(price, precision, MidpointRounding.AwayFromZero);

            var netPrice = roundedPrice * ((100 - discount) / 100);
            var netPriceRounded = Math.Round(netPrice, precision, MidpointRounding.AwayFromZero);

            return netPriceRounded;
        }

        /// <summary>
        /// Represents the CalculateNetTotalPrice method.
        /// </summary>
        /// <param name="basePrice">The basePrice parameter of type decimal.</param>
        /// <param name="precision">The precision parameter of type int.</param>
        /// <param name="discount">The discount parameter of type decimal.</param>
        /// <param name="currencyFactor">The currencyFactor parameter of type decimal.</param>
        /// <param name="isForeignCurrency">The isForeignCurrency parameter of type bool.</param>
        /// <param name="quantity">The quantity parameter of type decimal.</param>
        /// <param name="quantityProcessed">The quantityProcessed parameter of type decimal.</param>
        /// <returns>The decimal value of NetPriceTotalPrice.</returns>
        public static decimal CalculateNetTotalPrice(decimal basePrice, int precision, decimal discount, decimal currencyFactor, bool isForeignCurrency, decimal quantity, decimal quantityProcessed)
        {
            if (currencyFactor == 0)
            {
                currencyFactor = 1;
            }

            decimal netPrice;
            // A precision of -1 skips both unit roundings, and only the line total is rounded to
            // cents.
            if (precision == -1)
            {
                //No rounding in precision
                netPrice = basePrice * (isForeignCurrency ? currencyFactor : 1) * ((100 - discount) / 100);
            }
            else
            {
                netPrice = CalculateNetPrice(basePrice, precision, discount, currencyFactor, isForeignCurrency);
            }

            // The line total is always rounded to two places. A negative open quantity gives a
            // negative total.
            return Math.Round(netPrice * (quantity - quantityProcessed), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Represents the CalculateTaxPrice method.
        /// </summary>
        /// <param name="basePrice">The basePrice parameter of type decimal.</param>
        /// <param name="precision">The precision parameter of type int.</param>
        /// <param name="discount">The discount parameter of type decimal.</param>
        /// <param name="currencyFactor">The currencyFactor parameter of type decimal.</param>
        /// <param name="isForeignCurrency">The isForeignCurrency parameter of type bool.</param>
        /// <param name="taxRate">The taxRate parameter of type decimal.</param>
        /// <param name="isCashReceipt">The isCashReceipt parameter of type bool.</param>
        /// <returns>The decimal value of TaxPrice.</returns>
        public static decimal CalculateTaxPrice(decimal basePrice, int precision, decimal discount, decimal currencyFactor, bool isForeignCurrency, decimal taxRate, bool isCashReceipt)
        {
            // Cash receipts compute tax from the unrounded discounted price and round it to cents.
            // Other receipts multiply the rounded net unit price by the rate and do not round the
            // result.
            if (isCashReceipt)
            {
                return Math.Round(basePrice * (isForeignCurrency ? currencyFactor : 1) * ((100 - discount) / 100) * (taxRate / 100), 2, MidpointRounding.AwayFromZero);
            }

            return CalculateNetPrice(basePrice, precision, discount, currencyFactor, isForeignCurrency) * (taxRate / 100);
        }

        /// <summary>
        /// Represents the CalculateTaxPriceTotal method.
        /// </summary>
        /// <param name="basePrice">The basePrice parameter of type decimal.</param>
        /// <param name="precision">The precision parameter of type int.</param>
        /// <param name="discount">The discount parameter of type decimal.</param>
        /// <param name="currencyFactor">The currencyFactor parameter of type decimal.</param>
        /// <param name="isForeignCurrency">The isForeignCurrency parameter of type bool.</param>
        /// <param name="taxRate">The taxRate parameter of type decimal.</param>
        /// <param name="isCashReceipt">The isCashReceipt parameter of type bool.</param>
        /// <param name="quantity">The quantity parameter of type decimal.</param>
        /// <param name="quantityProcessed">The quantityProcessed parameter of type decimal.</param>
        /// <returns>The decimal value of TaxPrice.</returns>
        public static decimal CalculateTaxPriceTotal(decimal basePrice, int precision, decimal discount, decimal currencyFactor, bool isForeignCurrency, decimal taxRate, bool isCashReceipt, decimal quantity, decimal quantityProcessed)
        {
            if (isCashReceipt)
            {
                // Precision -1 has no meaning in Math.Round, so it is mapped to 7 here. The cash
                // branch of CalculateTaxPrice ignores precision anyway.
                return Math.Round(CalculateTaxPrice(basePrice, precision == -1 ? 7 : precision, discount, currencyFactor, isForeignCurrency, taxRate, true) * (quantity - quantityProcessed), 2, MidpointRounding.AwayFromZero);
            }

            // Non-cash tax is the rounded net line total times the rate, left unrounded until the
            // per-rate sum.
            return CalculateNetTotalPrice(basePrice, precision, discount, currencyFactor, isForeignCurrency, quantity, quantityProcessed) * (taxRate / 100);
        }

        /// <summary>
        /// Represents the CalculateBasePrice method.
        /// </summary>
        /// <param name="priceFC">The priceFC parameter of type decimal.</param>
        /// <param name="precision">The precision parameter of type int.</param>
        /// <param name="discount">The discount parameter of type decimal.</param>
        /// <param name="currencyFactor">The currencyFactor parameter of type decimal.</param>
        /// <param name="isForeignCurrency">The isForeignCurrency parameter of type bool.</param>
        /// <param name="taxRate">The taxRate parameter of type decimal.</param>
        /// <param name="isCashReceipt">The isCashReceipt parameter of type bool.</param>
        /// <returns>The decimal value of BasePrice.</returns>
        public static decimal CalculateBasePrice(decimal priceFC, int precision, decimal discount, decimal currencyFactor, bool isForeignCurrency, decimal taxRate, bool isCashReceipt)
        {
            if (currencyFactor == 0)
            {
                currencyFactor = 1;
            }

            if (taxRate == 0)
            {
                taxRate = 100;
            }

            // This reverses the discount, the currency factor and, for cash receipts, the rate. A
            // discount of 100 divides by zero and throws.
            return priceFC / ((100 - discount) / 100) / (isForeignCurrency ? currencyFactor : 1) / (isCashReceipt ? taxRate / 100 : 1);
        }
    }
}
