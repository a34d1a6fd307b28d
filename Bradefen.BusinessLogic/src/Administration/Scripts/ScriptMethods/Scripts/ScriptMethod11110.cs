/*
 * Redefines six SQL Server views that expose invoice, order and delivery-list item rows under
 * English column names, each in a current and a versioned form. GetSqlQueries hands the six ALTER
 * VIEW statements, held in instance string fields, to the caller one at a time, and the overridden
 * properties give the script's number, application version, kind and collection. Every view cleans
 * up its source table the same way: non-positive reference ids become NULL, NULL flags and counts
 * fall back to defaults, and quantities, discounts and VAT rates are cast to fixed decimal types.
 * ALTER VIEW succeeds only when each view already exists in the dbo schema.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Script step 11110. It holds only metadata and SQL text; the six string fields are its only
    /// state, and GetSqlQueries reads them each time it is enumerated.
    /// </summary>
    internal class ScriptMethod11110 : BaseScriptMethod
    {
        /// <summary>
        /// Identifying number of this script; it is a constant expression, so every read returns
        /// 11110.
        /// </summary>
        public override int ScriptNumber => 11110;

        /// <summary>
        /// Builds a new Version instance on every read, so two reads are never the same reference;
        /// callers should compare with Equals or the comparison operators, which System.Version
        /// implements by value.
        /// </summary>
        public override Version ApplicationVersion => new Version( 2, 0, 2107, 0 );

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Iterator method: nothing runs until the caller enumerates, and each step returns the
        /// next field's current text. The six statements arrive as separate strings rather than one
        /// batch, since SQL Server requires ALTER VIEW to be the only statement in its batch.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Invoice views come first, then order views, then delivery-list views, with each
            // current view before its versions view. None of the six statements reads another of
            // these views, so no dependency among them depends on this order.
            yield return _alterInvoiceItems;
            yield return _alterInvoiceItemVersions;
            // The OrderItems statement is the only one that joins another object,
            // cvw_ConsignmentArticleQuantity, which must exist when it runs.
            yield return _alterOrderItems;
            yield return _alterOrderItemVersions;
            yield return _alterDeliverListItems;
            yield return _alterDelvieryListItemVersions;
        }

        /// <summary>
        /// Current invoice items from dbo.RechPos, with ReceiptI3D from RechKopfI3D and
        /// QuantityProcessed from numGutAbhol. Text takes AP.Text when Art is 1, 3, 4 or 5 and
        /// Freitext otherwise, and ISNULL turns a missing value into ''. Expanded keeps NULL, 0 and
        /// 1 and folds any other value to 1, so a stored 2 reads as 1. For a datetime column, the
        /// date rule works through ISNULL(date, 0): a NULL becomes the base value in year 1900,
        /// which is below 1905, so the column comes out NULL, while a later date passes through.
        /// </summary>
        private string _alterInvoiceItems = @"
ALTER VIEW [dbo].[InvoiceItems]
AS
SELECT AP.I3D
	,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text
	,AP.Richtext AS RichText
	,AP.ArtikelI3D AS ArticleI3D
	,ISNULL(AP.Pos, 0) AS InternalPosition
	,ISNULL(AP.Indent, 0) AS Indent
	,ISNULL(AP.GrpID,0) AS GroupID
	,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded
	,ISNULL(AP.Art, 0) AS Kind
	,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind
	,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D
	,ISNULL(AP.RechKopfI3D, 0) AS ReceiptI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), ISNULL(AP.numGutAbhol, 0)) AS QuantityProcessed
	,AP.VKBasisWert AS BasePrice
	,AP.EK AS PurchaseBasePrice
	,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount
	,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate
	,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D
	,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D
	,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate
	,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate
	,AP.ErloesKTO AS RevenueAccount
	,ISNULL(AP.Visible, 1) AS Visible
	,AP.FontStyle
	,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize
	,AP.FontName
	,AP.FontColor
	,AP.Code AS ArticleCode
	,AP.EANCode AS EANCode
	,AP.HerstCode AS ManufacturerCode
	,0 AS ShowImage
	,AP.UrsprungEK AS OriginalPurchasePrice
	,AP.EKGrund AS ReasonForCustomPurchasePrice
	,AP.Ursprung AS OriginReceiptItemI3D
	,AP.UrsprungI3D AS OriginReceiptI3D
	,AP.UrsprungArt AS OriginKind
	,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D
	,ISNULL(AP.Abbuchung, 0) AS ChangeStock
    ,AP.WEEE AS WEEE
	,AP.Bestellinformation AS PurchaseInformations
	,AP.Kundenkostenstelle AS CustomerCostCenter
	,AP.BestellNr AS PurchaseOrderNumber
	,CASE WHEN YEAR(ISNULL(AP.LizenzDatum, 0)) < 1905 THEN NULL ELSE AP.LizenzDatum END AS LicenseDate
	,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList
	,AP.ReceiptItemServiceArticleClassificationI3D
	,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D
	,AP.UniqAusgleichsArtikelID AS BalanceID
	,CASE WHEN AP.GeraeteBarcodeI3D <= 0 THEN NULL ELSE AP.GeraeteBarcodeI3D END AS MasterDataListSerialNumberI3D
FROM dbo.RechPos AS AP
";

        /// <summary>
        /// Versioned invoice items from dbo.RechPosVersions, with the same columns as InvoiceItems
        /// plus OriginalI3D and ReceiptVersionI3D, which is read from KopfVersionsI3D. WarehouseI3D
        /// is NULL for any Art other than 1 or 3. For those two it is -1 when NebenlagerI3D is NULL
        /// or not positive: Art 1 with NebenlagerI3D NULL gives ISNULL 0, then -1.
        /// </summary>
        private string _alterInvoiceItemVersions = @"
ALTER VIEW [dbo].[InvoiceItemVersions]
AS
SELECT AP.I3D
	,AP.OriginalI3D
	,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text
	,AP.Richtext AS RichText
	,AP.ArtikelI3D AS ArticleI3D
	,ISNULL(AP.Pos, 0) AS InternalPosition
	,ISNULL(AP.Indent, 0) AS Indent
	,ISNULL(AP.GrpID,0) AS GroupID
	,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded
	,ISNULL(AP.Art, 0) AS Kind
	,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind
	,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D
	,ISNULL(AP.RechKopfI3D, 0) AS ReceiptI3D
	,AP.KopfVersionsI3D AS ReceiptVersionI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), ISNULL(AP.numGutAbhol, 0)) AS QuantityProcessed
	,AP.VKBasisWert AS BasePrice
	,AP.EK AS PurchaseBasePrice
	,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount
	,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate
	,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D
	,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D
	,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate
	,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate
	,AP.ErloesKTO AS RevenueAccount
	,ISNULL(AP.Visible, 1) AS Visible
	,AP.FontStyle
	,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize
	,AP.FontName
	,AP.FontColor
	,AP.Code AS ArticleCode
	,AP.EANCode AS EANCode
	,AP.HerstCode AS ManufacturerCode
	,0 AS ShowImage
	,AP.UrsprungEK AS OriginalPurchasePrice
	,AP.EKGrund AS ReasonForCustomPurchasePrice
	,AP.Ursprung AS OriginReceiptItemI3D
	,AP.UrsprungI3D AS OriginReceiptI3D
	,AP.UrsprungArt AS OriginKind
	,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D
	,ISNULL(AP.Abbuchung, 0) AS ChangeStock
    ,AP.WEEE AS WEEE
	,AP.Bestellinformation AS PurchaseInformations
	,AP.Kundenkostenstelle AS CustomerCostCenter
	,AP.BestellNr AS PurchaseOrderNumber
	,CASE WHEN YEAR(ISNULL(AP.LizenzDatum, 0)) < 1905 THEN NULL ELSE AP.LizenzDatum END AS LicenseDate
	,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList
	,AP.ReceiptItemServiceArticleClassificationI3D
	,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D
	,AP.UniqAusgleichsArtikelID AS BalanceID
	,CASE WHEN AP.GeraeteBarcodeI3D <= 0 THEN NULL ELSE AP.GeraeteBarcodeI3D END AS MasterDataListSerialNumberI3D
FROM dbo.RechPosVersions AS AP
    ";

        /// <summary>
        /// Current order items from dbo.AufPos. ReceiptI3D reads AufKopfI3D, QuantityProcessed
        /// reads Liefermenge, and OriginReceiptItemI3D reads UrsprungPosI3D rather than Ursprung.
        /// QuantityPicked comes from the LEFT OUTER JOIN to cvw_ConsignmentArticleQuantity on
        /// OrderPosI3D. An item with no match keeps its row and gets 0 through ISNULL, and an item
        /// keeps a single row only while that view has at most one row per OrderPosI3D. This view
        /// adds order-only columns such as HelpdeskI3D, QuantityOrdered and SuggestionInfo, and
        /// passes LizenzDatum through without the 1905 check.
        /// </summary>
        private string _alterOrderItems = @"
ALTER VIEW [dbo].[OrderItems] AS
SELECT AP.I3D
	,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text
	,AP.Richtext AS RichText
	,AP.ArtikelI3D AS ArticleI3D
	,ISNULL(AP.Pos, 0) AS InternalPosition
	,ISNULL(AP.Indent, 0) AS Indent
	,ISNULL(AP.GrpID,0) AS GroupID
	,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded
	,ISNULL(AP.Art, 0) AS Kind
	,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind
	,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D
	,ISNULL(AP.AufKopfI3D, 0) AS ReceiptI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Liefermenge, 0)) AS QuantityProcessed
	,AP.VKBasisWert AS BasePrice
	,AP.EK AS PurchaseBasePrice
	,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount
	,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate
	,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D
	,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D
	,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate
	,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate
	,AP.ErloesKTO AS RevenueAccount
	,ISNULL(AP.Visible, 1) AS Visible
	,AP.FontStyle
	,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize
	,AP.FontName
	,AP.FontColor
	,AP.Code AS ArticleCode
	,AP.EANCode AS EANCode
	,AP.HerstCode AS ManufacturerCode
	,0 AS ShowImage
	,AP.UrsprungEK AS OriginalPurchasePrice
	,AP.EKGrund AS ReasonForCustomPurchasePrice
	,AP.UrsprungPosI3D AS OriginReceiptItemI3D
	,AP.UrsprungI3D AS OriginReceiptI3D
	,AP.UrsprungArt AS OriginKind
	,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D
	,ISNULL(AP.Abbuchung, 0) AS ChangeStock
	,CONVERT(DECIMAL(19,7), ISNULL(CAQ.ConsignmentQuantity, 0)) AS QuantityPicked
	,AP.WEEE AS WEEE
	,AP.Bestellinformation AS PurchaseInformations
	,AP.Kundenkostenstelle AS CustomerCostCenter
	,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D
	,AP.BestellNr AS PurchaseOrderNumber
	,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList
	,CASE WHEN AP.HelpdeskI3D <= 0 THEN NULL ELSE AP.HelpdeskI3D END AS HelpdeskI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.EKStkBestellt, 0)) AS QuantityOrdered
	,AP.PurchasePriceSupplierI3D AS PurchasePriceSupplierI3D
	,AP.UniqAusgleichsArtikelID AS BalanceID
	,AP.InternalNote AS InternalNote
	,AP.PlannedDurationInHours AS PlannedDurationInHours
	,AP.LizenzDatum AS LicenseDate
	,AP.BVLInfo AS SuggestionInfo
	,AP.Direktlieferung AS IsDirectDeliveryPossible
	,CASE WHEN AP.GeraeteBarcodeI3D <= 0 THEN NULL ELSE AP.GeraeteBarcodeI3D END AS MasterDataListSerialNumberI3D
FROM dbo.AufPos AS AP
LEFT OUTER JOIN dbo.cvw_ConsignmentArticleQuantity CAQ ON CAQ.OrderPosI3D = AP.I3D
		";

        /// <summary>
        /// Versioned order items from dbo.AufPosVersions, adding OriginalI3D and ReceiptVersionI3D.
        /// QuantityPicked reads the Kommisioniert column directly instead of joining the
        /// consignment view, and the column list has no SuggestionInfo, so its shape differs from
        /// OrderItems. Reference ids use the CASE x &lt;= 0 rule: 0 or -5 become NULL, and a NULL
        /// input also ends as NULL, because NULL &lt;= 0 is unknown and falls to ELSE.
        /// </summary>
        private string _alterOrderItemVersions = @"
ALTER VIEW [dbo].[OrderItemVersions] AS
SELECT AP.I3D
    ,AP.OriginalI3D
    ,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text
    ,AP.Richtext AS RichText
    ,AP.ArtikelI3D AS ArticleI3D
    ,ISNULL(AP.Pos, 0) AS InternalPosition
    ,ISNULL(AP.Indent, 0) AS Indent
    ,ISNULL(AP.GrpID,0) AS GroupID
    ,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded
    ,ISNULL(AP.Art, 0) AS Kind
    ,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind
    ,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D
    ,ISNULL(AP.AufKopfI3D, 0) AS ReceiptI3D
    ,AP.KopfVersionsI3D AS ReceiptVersionI3D
    ,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete
    ,CONVERT(DECIMAL(19,7), ISNULL(AP.Liefermenge, 0)) AS QuantityProcessed
    ,AP.VKBasisWert AS BasePrice
    ,AP.EK AS PurchaseBasePrice
    ,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount
    ,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D
    ,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate
    ,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D
    ,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D
    ,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate
    ,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate
    ,AP.ErloesKTO AS RevenueAccount
    ,ISNULL(AP.Visible, 1) AS Visible
    ,AP.FontStyle
    ,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize
    ,AP.FontName
    ,AP.FontColor
    ,AP.Code AS ArticleCode
    ,AP.EANCode AS EANCode
    ,AP.HerstCode AS ManufacturerCode
    ,0 AS ShowImage
    ,AP.UrsprungEK AS OriginalPurchasePrice
    ,AP.EKGrund AS ReasonForCustomPurchasePrice
    ,AP.UrsprungPosI3D AS OriginReceiptItemI3D
    ,AP.UrsprungI3D AS OriginReceiptI3D
    ,AP.UrsprungArt AS OriginKind
    ,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D
    ,ISNULL(AP.Abbuchung, 0) AS ChangeStock
    ,CONVERT(DECIMAL(19,7), ISNULL(AP.Kommisioniert, 0)) AS QuantityPicked
    ,AP.WEEE AS WEEE
    ,AP.Bestellinformation AS PurchaseInformations
    ,AP.Kundenkostenstelle AS CustomerCostCenter
    ,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D
    ,AP.BestellNr AS PurchaseOrderNumber
    ,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList
    ,CASE WHEN AP.HelpdeskI3D <= 0 THEN NULL ELSE AP.HelpdeskI3D END AS HelpdeskI3D
    ,CONVERT(DECIMAL(19,7), ISNULL(AP.EKStkBestellt, 0)) AS QuantityOrdered
    ,AP.PurchasePriceSupplierI3D AS PurchasePriceSupplierI3D
    ,AP.UniqAusgleichsArtikelID AS BalanceID
    ,AP.InternalNote AS InternalNote
    ,AP.PlannedDurationInHours AS PlannedDurationInHours
    ,AP.LizenzDatum AS LicenseDate
    ,AP.Direktlieferung AS IsDirectDeliveryPossible
	,CASE WHEN AP.GeraeteBarcodeI3D <= 0 THEN NULL ELSE AP.GeraeteBarcodeI3D END AS MasterDataListSerialNumberI3D
FROM dbo.AufPosVersions AS AP
		";

        /// <summary>
        /// Current delivery-list items from dbo.LiefPos, with ReceiptI3D from LiefKopfI3D and
        /// QuantityProcessed from numAbhol. FontSize falls back to 9 when the stored size is 0 or
        /// negative; a NULL size is not caught by &lt;= 0 and stays NULL. VATRate rounds MwstSatz
        /// to two places before the DECIMAL(9,2) cast, so 19.456 becomes 19.46 and NULL becomes
        /// 0.00.
        /// </summary>
        private string _alterDeliverListItems = @"
ALTER VIEW [dbo].[DeliveryListItems]
AS
SELECT AP.I3D
	,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text
	,AP.Richtext AS RichText
	,AP.ArtikelI3D AS ArticleI3D
	,ISNULL(AP.Pos, 0) AS InternalPosition
	,ISNULL(AP.Indent, 0) AS Indent
	,ISNULL(AP.GrpID,0) AS GroupID
	,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded
	,ISNULL(AP.Art, 0) AS Kind
	,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind
	,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D
	,ISNULL(AP.LiefKopfI3D, 0) AS ReceiptI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), ISNULL(AP.numAbhol, 0)) AS QuantityProcessed
	,AP.VKBasisWert AS BasePrice
	,AP.EK AS PurchaseBasePrice
	,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount
	,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate
	,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D
	,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D
	,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate
	,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate
	,AP.ErloesKTO AS RevenueAccount
	,ISNULL(AP.Visible, 1) AS Visible
	,AP.FontStyle
	,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize
	,AP.FontName
	,AP.FontColor
	,AP.Code AS ArticleCode
	,AP.EANCode AS EANCode
	,AP.HerstCode AS ManufacturerCode
	,0 AS ShowImage
	,AP.UrsprungEK AS OriginalPurchasePrice
	,AP.EKGrund AS ReasonForCustomPurchasePrice
	,AP.Ursprung AS OriginReceiptItemI3D
	,AP.UrsprungI3D AS OriginReceiptI3D
	,AP.UrsprungArt AS OriginKind
	,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D
	,ISNULL(AP.Abbuchung, 0) AS ChangeStock
    ,AP.WEEE AS WEEE
	,AP.Bestellinformation AS PurchaseInformations
	,AP.Kundenkostenstelle AS CustomerCostCenter
	,AP.BestellNr AS PurchaseOrderNumber
	,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList
	,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D
	,AP.UniqAusgleichsArtikelID AS BalanceID
	,AP.LizenzDatum AS LicenseDate	
	,CASE WHEN AP.GeraeteBarcodeI3D <= 0 THEN NULL ELSE AP.GeraeteBarcodeI3D END AS MasterDataListSerialNumberI3D
FROM dbo.LiefPos AS AP
		";

        /// <summary>
        /// Versioned delivery-list items from dbo.LiefPosVersions, with the same columns as
        /// DeliveryListItems plus OriginalI3D and ReceiptVersionI3D. Quantities are cast to
        /// DECIMAL(19,7) and Discount to DECIMAL(19,12), with NULL read as 0, so a NULL Stk appears
        /// as 0.0000000. ShowImage is the constant 0 in every row of all six views.
        /// </summary>
        private string _alterDelvieryListItemVersions = @"
ALTER VIEW [dbo].[DeliveryListItemVersions]
AS
SELECT AP.I3D
	,AP.OriginalI3D
	,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text
	,AP.Richtext AS RichText
	,AP.ArtikelI3D AS ArticleI3D
	,ISNULL(AP.Pos, 0) AS InternalPosition
	,ISNULL(AP.Indent, 0) AS Indent
	,ISNULL(AP.GrpID,0) AS GroupID
	,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded
	,ISNULL(AP.Art, 0) AS Kind
	,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind
	,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D
	,ISNULL(AP.LiefKopfI3D, 0) AS ReceiptI3D
	,AP.KopfVersionsI3D AS ReceiptVersionI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), ISNULL(AP.numAbhol, 0)) AS QuantityProcessed
	,AP.VKBasisWert AS BasePrice
	,AP.EK AS PurchaseBasePrice
	,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount
	,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate
	,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D
	,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D
	,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate
	,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate
	,AP.ErloesKTO AS RevenueAccount
	,ISNULL(AP.Visible, 1) AS Visible
	,AP.FontStyle
	,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize
	,AP.FontName
	,AP.FontColor
	,AP.Code AS ArticleCode
	,AP.EANCode AS EANCode
	,AP.HerstCode AS ManufacturerCode
	,0 AS ShowImage
	,AP.UrsprungEK AS OriginalPurchasePrice
	,AP.EKGrund AS ReasonForCustomPurchasePrice
	,AP.Ursprung AS OriginReceiptItemI3D
	,AP.UrsprungI3D AS OriginReceiptI3D
	,AP.UrsprungArt AS OriginKind
	,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D
	,ISNULL(AP.Abbuchung, 0) AS ChangeStock
    ,AP.WEEE AS WEEE
	,AP.Bestellinformation AS PurchaseInformations
	,AP.Kundenkostenstelle AS CustomerCostCenter
	,AP.BestellNr AS PurchaseOrderNumber
	,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList
	,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D
	,AP.UniqAusgleichsArtikelID AS BalanceID
	,AP.LizenzDatum AS LicenseDate
	,CASE WHEN AP.GeraeteBarcodeI3D <= 0 THEN NULL ELSE AP.GeraeteBarcodeI3D END AS MasterDataListSerialNumberI3D
FROM dbo.LiefPosVersions AS AP
		";
    }
}
