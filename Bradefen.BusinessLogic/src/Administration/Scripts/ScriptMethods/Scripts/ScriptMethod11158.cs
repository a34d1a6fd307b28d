/*
 * Three database update steps, each a BaseScriptMethod subclass. Each one reports a script number,
 * an application version 2.0.2110.0, a kind and a script collection, and yields its SQL text from
 * GetSqlQueries. The first step redefines six views of receipt line items. Each view computes
 * quantities, prices, VAT and reverse-charge flags per position through
 * dbo.cfn_CalculateReceiptAmounts. The second redefines the article stock count view. The third
 * empties and reshapes the production step table and adds run columns to machines. GetSqlQueries
 * is an iterator, so a consumer receives each statement in the order of the yield lines, one
 * string per statement.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Holds one ALTER VIEW per receipt type. Delivery lists, invoices and orders subtract
    /// processed quantities. Offers, pick lists and credit vouchers treat nothing as processed.
    /// </summary>
    internal class ScriptMethod11158 : BaseScriptMethod
    {
        public override int ScriptNumber => 11158;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Each ALTER VIEW is yielded as its own string because SQL Server requires ALTER VIEW to
        /// be the first statement in its batch. Joining two of them into one string would make the
        /// second one fail.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alterOffer;
            yield return _alterOrder;
            yield return _alterDelivery;
            yield return _alterPickLists;
            yield return _alterInvoice;
            yield return _alterCreditVoucher;
        }

        #region SQL Statements

        /// <summary>
        /// Quantity is the open amount: ISNULL(QuantityComplete,0) minus
        /// ISNULL(QuantityProcessed,0). For example, complete 10 and processed 4 give Quantity 6,
        /// and a null processed value counts as 0. The first calculation flag is 1 for Kind 1 or 3.
        /// The second flag also requires ArticlePositionKind 0 or 50. Decimal places come from
        /// ARTIK.Nachkommastellen, or 2 when the item has no matching article row through the left
        /// join. IsReverseChargeActive is 1 only when the item is flagged and its VATI3D equals the
        /// MwstSatz row marked VerwFuerMwStNichtAusweisbar for the head's country. Without such a
        /// row, MSD.I3D is null and the flag is 0. Each matching MwstSatz row for a country yields
        /// its own output row.
        /// </summary>
        private string _alterDelivery = @"
ALTER VIEW [dbo].[cvw_DeliveryListPosLC]
AS
SELECT AP.I3D
	,AP.VATI3D
	,AP.InternalPosition
	,AP.Kind
	,AP.Expanded
	,AP.ArticlePositionKind
	,AP.GroupID
	,AP.Indent
	,CASE WHEN AP.isReverseCharge = 1 AND AP.VATI3D = MSD.I3D THEN 1 ELSE 0 END AS IsReverseChargeActive
	,AP.ReceiptI3D AS HeadI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0) - ISNULL(AP.QuantityProcessed, 0)) AS Quantity
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityProcessed,0)) AS QuantityProcessed
	, Calc.NetPrice
	, Calc.TaxPrice
	, Calc.NetPriceFC
	, Calc.TaxPriceFC
	, Calc.NetPriceTotal
	, Calc.TaxPriceTotal
	, Calc.NetPriceTotalComplete
	, Calc.TaxPriceTotalComplete
	, Calc.NetPriceTotalFC
	, Calc.TaxPriceTotalFC
	, Calc.NetPriceTotalFCComplete
	, Calc.TaxPriceTotalFCComplete
	, Calc.NetPurchasePrice
	, Calc.TaxPurchasePrice
	, Calc.NetPurchasePriceFC
	, Calc.TaxPurchasePriceFC
	, Calc.NetPurchasePriceTotal
	, Calc.TaxPurchasePriceTotal
	, Calc.NetPurchasePriceTotalComplete
	, Calc.TaxPurchasePriceTotalComplete
	, Calc.NetPurchasePriceTotalFC
	, Calc.TaxPurchasePriceTotalFC
	, Calc.NetPurchasePriceTotalFCComplete
	, Calc.TaxPurchasePriceTotalFCComplete
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.Discount,0),2)) AS Discount
	,CONVERT(DECIMAL(9,2), CASE WHEN A.ExclusiveOfVAT = 1 THEN 0 ELSE ROUND(ISNULL(AP.VATRate,0),2)END) AS VATRate
FROM dbo.DeliveryListItems AS AP
INNER JOIN dbo.DeliveryLists AS A ON AP.ReceiptI3D = A.I3D
LEFT OUTER JOIN dbo.ARTIK AS AR ON AP.ArticleI3D = AR.I3D
CROSS APPLY dbo.cfn_CalculateReceiptAmounts(
	CASE WHEN AP.Kind IN (1,3) THEN 1 ELSE 0 END
	,CASE WHEN AP.Kind IN (1,3) AND AP.ArticlePositionKind IN (0,50) THEN 1 ELSE 0 END
	,AP.BasePrice, AP.PurchaseBasePrice, ISNULL(AR.Nachkommastellen,2), ISNULL(AP.Discount,0), A.CurrencyFactor, CONVERT(bit,A.ExclusiveOfVAT), AP.VATRate, A.IsCashAsset, AP.QuantityComplete, AP.QuantityProcessed) AS Calc
LEFT OUTER JOIN dbo.MwstSatz MSD ON MSD.VerwFuerMwStNichtAusweisbar = 1 AND MSD.LandI3D = A.CountryI3D";

        /// <summary>
        /// Same column list, joins and calculation inputs as the delivery list view, applied to
        /// InvoiceItems joined to Invoices. The processed quantity is both subtracted for Quantity
        /// and passed to the calculation function. VATRate is forced to 0 when the invoice head has
        /// ExclusiveOfVAT = 1; otherwise it is rounded to two places.
        /// </summary>
        private string _alterInvoice = @"

ALTER VIEW [dbo].[cvw_InvoicePosLC]
AS
SELECT AP.I3D
	,AP.VATI3D
	,AP.InternalPosition
	,AP.Kind
	,AP.Expanded
	,AP.ArticlePositionKind
	,AP.GroupID
	,AP.Indent
	,CASE WHEN AP.isReverseCharge = 1 AND AP.VATI3D = MSD.I3D THEN 1 ELSE 0 END AS IsReverseChargeActive
	,AP.ReceiptI3D AS HeadI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0) - ISNULL(AP.QuantityProcessed, 0)) AS Quantity
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityProcessed,0)) AS QuantityProcessed
	, Calc.NetPrice
	, Calc.TaxPrice
	, Calc.NetPriceFC
	, Calc.TaxPriceFC
	, Calc.NetPriceTotal
	, Calc.TaxPriceTotal
	, Calc.NetPriceTotalComplete
	, Calc.TaxPriceTotalComplete
	, Calc.NetPriceTotalFC
	, Calc.TaxPriceTotalFC
	, Calc.NetPriceTotalFCComplete
	, Calc.TaxPriceTotalFCComplete
	, Calc.NetPurchasePrice
	, Calc.TaxPurchasePrice
	, Calc.NetPurchasePriceFC
	, Calc.TaxPurchasePriceFC
	, Calc.NetPurchasePriceTotal
	, Calc.TaxPurchasePriceTotal
	, Calc.NetPurchasePriceTotalComplete
	, Calc.TaxPurchasePriceTotalComplete
	, Calc.NetPurchasePriceTotalFC
	, Calc.TaxPurchasePriceTotalFC
	, Calc.NetPurchasePriceTotalFCComplete
	, Calc.TaxPurchasePriceTotalFCComplete
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.Discount,0),2)) AS Discount
	,CONVERT(DECIMAL(9,2), CASE WHEN A.ExclusiveOfVAT = 1 THEN 0 ELSE ROUND(ISNULL(AP.VATRate,0),2)END) AS VATRate
FROM dbo.InvoiceItems AS AP
INNER JOIN dbo.Invoices AS A ON AP.ReceiptI3D = A.I3D
LEFT OUTER JOIN dbo.ARTIK AS AR ON AP.ArticleI3D = AR.I3D
CROSS APPLY dbo.cfn_CalculateReceiptAmounts(
	CASE WHEN AP.Kind IN (1,3) THEN 1 ELSE 0 END
	,CASE WHEN AP.Kind IN (1,3) AND AP.ArticlePositionKind IN (0,50) THEN 1 ELSE 0 END
	,AP.BasePrice, AP.PurchaseBasePrice, ISNULL(AR.Nachkommastellen,2), ISNULL(AP.Discount,0), A.CurrencyFactor, CONVERT(bit,A.ExclusiveOfVAT), AP.VATRate, A.IsCashAsset, AP.QuantityComplete, AP.QuantityProcessed) AS Calc
LEFT OUTER JOIN dbo.MwstSatz MSD ON MSD.VerwFuerMwStNichtAusweisbar = 1 AND MSD.LandI3D = A.CountryI3D";

        /// <summary>
        /// Offer positions have no processed quantity. QuantityProcessed is the constant 0,
        /// Quantity equals QuantityComplete, and the function receives 0 as its last argument. The
        /// plain total columns are aliases of the function's Complete outputs, so NetPriceTotal and
        /// NetPriceTotalComplete always carry the same value. The same holds for the FC and
        /// purchase counterparts listed here. Keeping these output names lets callers read the same
        /// columns as the order view.
        /// </summary>
        private string _alterOffer = @"ALTER VIEW [dbo].[cvw_OfferPosLC]
AS
SELECT AP.I3D
	,AP.VATI3D
	,AP.InternalPosition
	,AP.Kind
	,AP.Expanded
	,AP.ArticlePositionKind
	,AP.GroupID
	,AP.Indent
	,CASE WHEN AP.isReverseCharge = 1 AND AP.VATI3D = MSD.I3D THEN 1 ELSE 0 END AS IsReverseChargeActive
	,AP.ReceiptI3D AS HeadI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0)) AS Quantity
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), 0) AS QuantityProcessed
	, Calc.NetPrice
	, Calc.TaxPrice
	, Calc.NetPriceFC
	, Calc.TaxPriceFC
	, Calc.NetPriceTotalComplete AS NetPriceTotal
	, Calc.TaxPriceTotalComplete AS TaxPriceTotal
	, Calc.NetPriceTotalComplete AS NetPriceTotalComplete
	, Calc.TaxPriceTotalComplete AS TaxPriceTotalComplete
	, Calc.NetPriceTotalFCComplete AS NetPriceTotalFC
	, Calc.TaxPriceTotalFCComplete AS TaxPriceTotalFC
	, Calc.NetPriceTotalFCComplete AS NetPriceTotalFCComplete
	, Calc.TaxPriceTotalFCComplete AS TaxPriceTotalFCComplete
	, Calc.NetPurchasePrice
	, Calc.TaxPurchasePrice
	, Calc.NetPurchasePriceFC
	, Calc.TaxPurchasePriceFC
	, Calc.NetPurchasePriceTotalComplete AS NetPurchasePriceTotal
	, Calc.TaxPurchasePriceTotalComplete AS TaxPurchasePriceTotal
	, Calc.NetPurchasePriceTotalComplete AS NetPurchasePriceTotalComplete
	, Calc.NetPurchasePriceTotalFCComplete AS NetPurchasePriceTotalFC
	, Calc.TaxPurchasePriceTotalFCComplete AS TaxPurchasePriceTotalFC
	, Calc.NetPurchasePriceTotalFCComplete AS NetPurchasePriceTotalFCComplete
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.Discount,0),2)) AS Discount
	,CONVERT(DECIMAL(9,2), CASE WHEN A.ExclusiveOfVAT = 1 THEN 0 ELSE ROUND(ISNULL(AP.VATRate,0),2)END) AS VATRate
FROM dbo.OfferItems AS AP
INNER JOIN dbo.Offers AS A ON AP.ReceiptI3D = A.I3D
LEFT OUTER JOIN dbo.ARTIK AS AR ON AP.ArticleI3D = AR.I3D
CROSS APPLY dbo.cfn_CalculateReceiptAmounts(
	CASE WHEN AP.Kind IN (1,3) THEN 1 ELSE 0 END
	,CASE WHEN AP.Kind IN (1,3) AND AP.ArticlePositionKind IN (0,50) THEN 1 ELSE 0 END
	,AP.BasePrice, AP.PurchaseBasePrice, ISNULL(AR.Nachkommastellen,2), ISNULL(AP.Discount,0), A.CurrencyFactor, CONVERT(bit,A.ExclusiveOfVAT), AP.VATRate, A.IsCashAsset, AP.QuantityComplete, 0) AS Calc
LEFT OUTER JOIN dbo.MwstSatz MSD ON MSD.VerwFuerMwStNichtAusweisbar = 1 AND MSD.LandI3D = A.CountryI3D";

        /// <summary>
        /// Same shape as the delivery list and invoice views, over OrderItems joined to Orders on
        /// ReceiptI3D. The inner join drops any item whose head order row is missing. Discount is
        /// ISNULL'd, rounded to two places and stored as DECIMAL(9,2), while the unrounded ISNULL'd
        /// discount goes into the calculation.
        /// </summary>
        private string _alterOrder = @"ALTER VIEW [dbo].[cvw_OrderPosLC]
AS
SELECT AP.I3D
	,AP.VATI3D
	,AP.InternalPosition
	,AP.Kind
	,AP.Expanded
	,AP.ArticlePositionKind
	,AP.GroupID
	,AP.Indent
	,CASE WHEN AP.isReverseCharge = 1 AND AP.VATI3D = MSD.I3D THEN 1 ELSE 0 END AS IsReverseChargeActive
	,AP.ReceiptI3D AS HeadI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0) - ISNULL(AP.QuantityProcessed, 0)) AS Quantity
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityProcessed,0)) AS QuantityProcessed
	, Calc.NetPrice
	, Calc.TaxPrice
	, Calc.NetPriceFC
	, Calc.TaxPriceFC
	, Calc.NetPriceTotal
	, Calc.TaxPriceTotal
	, Calc.NetPriceTotalComplete
	, Calc.TaxPriceTotalComplete
	, Calc.NetPriceTotalFC
	, Calc.TaxPriceTotalFC
	, Calc.NetPriceTotalFCComplete
	, Calc.TaxPriceTotalFCComplete
	, Calc.NetPurchasePrice
	, Calc.TaxPurchasePrice
	, Calc.NetPurchasePriceFC
	, Calc.TaxPurchasePriceFC
	, Calc.NetPurchasePriceTotal
	, Calc.TaxPurchasePriceTotal
	, Calc.NetPurchasePriceTotalComplete
	, Calc.TaxPurchasePriceTotalComplete
	, Calc.NetPurchasePriceTotalFC
	, Calc.TaxPurchasePriceTotalFC
	, Calc.NetPurchasePriceTotalFCComplete
	, Calc.TaxPurchasePriceTotalFCComplete
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.Discount,0),2)) AS Discount
	,CONVERT(DECIMAL(9,2), CASE WHEN A.ExclusiveOfVAT = 1 THEN 0 ELSE ROUND(ISNULL(AP.VATRate,0),2)END) AS VATRate
FROM dbo.OrderItems AS AP
INNER JOIN dbo.Orders AS A ON AP.ReceiptI3D = A.I3D
LEFT OUTER JOIN dbo.ARTIK AS AR ON AP.ArticleI3D = AR.I3D
CROSS APPLY dbo.cfn_CalculateReceiptAmounts(
	CASE WHEN AP.Kind IN (1,3) THEN 1 ELSE 0 END
	,CASE WHEN AP.Kind IN (1,3) AND AP.ArticlePositionKind IN (0,50) THEN 1 ELSE 0 END
	,AP.BasePrice, AP.PurchaseBasePrice, ISNULL(AR.Nachkommastellen,2), ISNULL(AP.Discount,0), A.CurrencyFactor, CONVERT(bit,A.ExclusiveOfVAT), AP.VATRate, A.IsCashAsset, AP.QuantityComplete, AP.QuantityProcessed) AS Calc
LEFT OUTER JOIN dbo.MwstSatz MSD ON MSD.VerwFuerMwStNichtAusweisbar = 1 AND MSD.LandI3D = A.CountryI3D";

        /// <summary>
        /// Built like the offer view, over PickupListItems and PickupLists. Processed quantity is
        /// fixed at 0 both in the output and in the calculation call. The plain totals are aliases
        /// of the Complete totals.
        /// </summary>
        private string _alterPickLists = @"
ALTER VIEW [dbo].[cvw_PickupListPosLC]
AS
SELECT AP.I3D
	,AP.VATI3D
	,AP.InternalPosition
	,AP.Kind
	,AP.Expanded
	,AP.ArticlePositionKind
	,AP.GroupID
	,AP.Indent
	,CASE WHEN AP.isReverseCharge = 1 AND AP.VATI3D = MSD.I3D THEN 1 ELSE 0 END AS IsReverseChargeActive
	,AP.ReceiptI3D AS HeadI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0)) AS Quantity
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), 0) AS QuantityProcessed
	, Calc.NetPrice
	, Calc.TaxPrice
	, Calc.NetPriceFC
	, Calc.TaxPriceFC
	, Calc.NetPriceTotalComplete AS NetPriceTotal
	, Calc.TaxPriceTotalComplete AS TaxPriceTotal
	, Calc.NetPriceTotalComplete AS NetPriceTotalComplete
	, Calc.TaxPriceTotalComplete AS TaxPriceTotalComplete
	, Calc.NetPriceTotalFCComplete AS NetPriceTotalFC
	, Calc.TaxPriceTotalFCComplete AS TaxPriceTotalFC
	, Calc.NetPriceTotalFCComplete AS NetPriceTotalFCComplete
	, Calc.TaxPriceTotalFCComplete AS TaxPriceTotalFCComplete
	, Calc.NetPurchasePrice
	, Calc.TaxPurchasePrice
	, Calc.NetPurchasePriceFC
	, Calc.TaxPurchasePriceFC
	, Calc.NetPurchasePriceTotalComplete AS NetPurchasePriceTotal
	, Calc.TaxPurchasePriceTotalComplete AS TaxPurchasePriceTotal
	, Calc.NetPurchasePriceTotalComplete AS NetPurchasePriceTotalComplete
	, Calc.NetPurchasePriceTotalFCComplete AS NetPurchasePriceTotalFC
	, Calc.TaxPurchasePriceTotalFCComplete AS TaxPurchasePriceTotalFC
	, Calc.NetPurchasePriceTotalFCComplete AS NetPurchasePriceTotalFCComplete
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.Discount,0),2)) AS Discount
	,CONVERT(DECIMAL(9,2), CASE WHEN A.ExclusiveOfVAT = 1 THEN 0 ELSE ROUND(ISNULL(AP.VATRate,0),2)END) AS VATRate
FROM dbo.PickupListItems AS AP
INNER JOIN dbo.PickupLists AS A ON AP.ReceiptI3D = A.I3D
LEFT OUTER JOIN dbo.ARTIK AS AR ON AP.ArticleI3D = AR.I3D
CROSS APPLY dbo.cfn_CalculateReceiptAmounts(
	CASE WHEN AP.Kind IN (1,3) THEN 1 ELSE 0 END
	,CASE WHEN AP.Kind IN (1,3) AND AP.ArticlePositionKind IN (0,50) THEN 1 ELSE 0 END
	,AP.BasePrice, AP.PurchaseBasePrice, ISNULL(AR.Nachkommastellen,2), ISNULL(AP.Discount,0), A.CurrencyFactor, CONVERT(bit,A.ExclusiveOfVAT), AP.VATRate, A.IsCashAsset, AP.QuantityComplete, 0) AS Calc
LEFT OUTER JOIN dbo.MwstSatz MSD ON MSD.VerwFuerMwStNichtAusweisbar = 1 AND MSD.LandI3D = A.CountryI3D";

        /// <summary>
        /// Built like the offer view, except that BasePrice and PurchaseBasePrice are multiplied by
        /// -1 before the calculation. For example, a base price of 100 reaches
        /// cfn_CalculateReceiptAmounts as -100. Quantities, discount and VAT rate are passed
        /// unchanged, so only the price inputs flip sign.
        /// </summary>
        private string _alterCreditVoucher = @"
ALTER VIEW [dbo].[cvw_CreditVoucherPosLC]
AS
SELECT AP.I3D
	,AP.VATI3D
	,AP.InternalPosition
	,AP.Kind
	,AP.Expanded
	,AP.ArticlePositionKind
	,AP.GroupID
	,AP.Indent
	,CASE WHEN AP.isReverseCharge = 1 AND AP.VATI3D = MSD.I3D THEN 1 ELSE 0 END AS IsReverseChargeActive
	,AP.ReceiptI3D AS HeadI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0)) AS Quantity
	,CONVERT(DECIMAL(19,7), ISNULL(AP.QuantityComplete,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), 0) AS QuantityProcessed
	, Calc.NetPrice
	, Calc.TaxPrice
	, Calc.NetPriceFC
	, Calc.TaxPriceFC
	, Calc.NetPriceTotalComplete AS NetPriceTotal
	, Calc.TaxPriceTotalComplete AS TaxPriceTotal
	, Calc.NetPriceTotalComplete AS NetPriceTotalComplete
	, Calc.TaxPriceTotalComplete AS TaxPriceTotalComplete
	, Calc.NetPriceTotalFCComplete AS NetPriceTotalFC
	, Calc.TaxPriceTotalFCComplete AS TaxPriceTotalFC
	, Calc.NetPriceTotalFCComplete AS NetPriceTotalFCComplete
	, Calc.TaxPriceTotalFCComplete AS TaxPriceTotalFCComplete
	, Calc.NetPurchasePrice
	, Calc.TaxPurchasePrice
	, Calc.NetPurchasePriceFC
	, Calc.TaxPurchasePriceFC
	, Calc.NetPurchasePriceTotalComplete AS NetPurchasePriceTotal
	, Calc.TaxPurchasePriceTotalComplete AS TaxPurchasePriceTotal
	, Calc.NetPurchasePriceTotalComplete AS NetPurchasePriceTotalComplete
	, Calc.NetPurchasePriceTotalFCComplete AS NetPurchasePriceTotalFC
	, Calc.TaxPurchasePriceTotalFCComplete AS TaxPurchasePriceTotalFC
	, Calc.NetPurchasePriceTotalFCComplete AS NetPurchasePriceTotalFCComplete
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.Discount,0),2)) AS Discount
	,CONVERT(DECIMAL(9,2), CASE WHEN A.ExclusiveOfVAT = 1 THEN 0 ELSE ROUND(ISNULL(AP.VATRate,0),2)END) AS VATRate
FROM dbo.CreditVoucherItems AS AP
INNER JOIN dbo.CreditVouchers AS A ON AP.ReceiptI3D = A.I3D
LEFT OUTER JOIN dbo.ARTIK AS AR ON AP.ArticleI3D = AR.I3D
CROSS APPLY dbo.cfn_CalculateReceiptAmounts(
	CASE WHEN AP.Kind IN (1,3) THEN 1 ELSE 0 END
	,CASE WHEN AP.Kind IN (1,3) AND AP.ArticlePositionKind IN (0,50) THEN 1 ELSE 0 END
	,AP.BasePrice * -1, AP.PurchaseBasePrice * -1, ISNULL(AR.Nachkommastellen,2), ISNULL(AP.Discount,0), A.CurrencyFactor, CONVERT(bit,A.ExclusiveOfVAT), AP.VATRate, A.IsCashAsset, AP.QuantityComplete, 0) AS Calc
LEFT OUTER JOIN dbo.MwstSatz MSD ON MSD.VerwFuerMwStNichtAusweisbar = 1 AND MSD.LandI3D = A.CountryI3D";

        #endregion
    }

    /// <summary>
    /// Redefines the view that reports a stock count per article and warehouse.
    /// </summary>
    internal class ScriptMethod11159 : BaseScriptMethod
    {
        public override int ScriptNumber => 11159;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// A single ALTER VIEW, yielded alone because it must start its own batch.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alter;
        }

        #region SQL Statements

        /// <summary>
        /// The first SELECT gives one row per article for the main stock, tagged LagerI3D -1 and
        /// WarehouseKind 0. Its count comes from cvw_BarcodeCount when the article has
        /// BarcodeScanen = 1 and the Stammdat row with I3D 1490 has Wert = 1; a missing barcode row
        /// then gives 0. Otherwise the count is Artik.Menge. The second SELECT covers
        /// NebenlagerArtikel rows for warehouses with I3D above 0. It uses the barcode count only
        /// when WarehouseKind is also 0, and falls back to na.Bestand otherwise. Both halves
        /// inner-join that Stammdat row, so the view returns no rows if the row does not exist.
        /// UNION removes identical rows across both halves.
        /// </summary>
        private string _alter = @"ALTER VIEW [dbo].[cvw_ArticleCount] AS
 SELECT
 a.i3d ArtikelI3D,
 - 1 LagerI3D,
 0 WarehouseKind,
 CASE WHEN a.BarcodeScanen = 1 AND s.Wert = 1 THEN ISNULL(bc.cnt, 0) ELSE a.Menge END cnt
 FROM Artik a LEFT JOIN cvw_BarcodeCount bc ON bc.ArtikelI3D = a.I3D AND bc.LagerI3D = - 1
 INNER JOIN Stammdat s ON s.I3D = 1490
 UNION
 SELECT
 na.ArtikelI3D,
 na.NebenlagerI3D,
 WH.WarehouseKind,
 CASE WHEN a.BarcodeScanen = 1 AND s.Wert = 1 AND WH.WarehouseKind = 0 THEN ISNULL(bc.cnt, 0) ELSE na.Bestand END AS cnt
 FROM NebenlagerArtikel na
 INNER JOIN Warehouses WH ON WH.I3D = NA.NebenlagerI3D AND WH.I3D > 0
 INNER JOIN Artik A ON a.I3d = na.ArtikelI3D AND na.NebenlagerI3D > 0
 LEFT JOIN cvw_BarcodeCount bc ON bc.ArtikelI3D = na.ArtikelI3D AND bc.LagerI3D = na.NebenlagerI3D
 INNER JOIN Stammdat s ON s.I3D = 1490
        ";
        #endregion
    }

    /// <summary>
    /// Clears the production step table and changes its shape, then adds run capacity columns to
    /// Machines.
    /// </summary>
    internal class ScriptMethod11160 : BaseScriptMethod
    {
        public override int ScriptNumber => 11160;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The two delete statements come before the column additions. All existing step rows are
        /// removed and MachineI3D is dropped before MachineKindI3D and RequiredAmount are added, so
        /// the new columns start on an empty table. Each AddColumnIfNotExists call is expected to
        /// do nothing when the column already exists.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _deleteAllEntriesFromArticleProductionStep;
            yield return _deleteMachineI3DFromProductionSteps;
            // MachineKindI3D is added with a null default. Every other added column gets "0" as
            // its default.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "ArticleProductionStep", "MachineKindI3D", "INT", false, null);
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "ArticleProductionStep", "RequiredAmount", "INT", false, "0");
            // RunKind, AmountPerRun and RunsPerDay are added to Machines, each as INT with default
            // 0. Existing machine rows are not deleted.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Machines", "RunKind", "INT", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Machines", "AmountPerRun", "INT", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Machines", "RunsPerDay", "INT", false, "0");
        }

        #region SQL Statements

        /// <summary>
        /// The guard matches the table name in any schema, while the DELETE targets dbo. If the
        /// table is absent, nothing runs. If it is present, every row is removed with no filter,
        /// and that cannot be undone by a later step.
        /// </summary>
        private string _deleteAllEntriesFromArticleProductionStep = @"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES T WHERE T.TABLE_NAME = 'ArticleProductionStep')
BEGIN
    DELETE FROM dbo.ArticleProductionStep
END";

        /// <summary>
        /// The guard checks the column in the dbo schema, so running the step again finds no
        /// MachineI3D column and skips the ALTER TABLE. The DROP COLUMN itself names the table
        /// without a schema and resolves through the connection's default schema.
        /// </summary>
        private string _deleteMachineI3DFromProductionSteps = @"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'MachineI3D' AND C.TABLE_NAME = 'ArticleProductionStep' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE ArticleProductionStep DROP COLUMN MachineI3D
END";
        #endregion
    }
}
