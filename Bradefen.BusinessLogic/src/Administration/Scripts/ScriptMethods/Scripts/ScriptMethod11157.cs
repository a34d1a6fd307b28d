/*
 * Redefines six SQL Server views that expose item versions for offers, orders, delivery lists,
 * pickup lists, invoices and credit vouchers, each selecting from its own versions table. Each
 * view maps the table's German-named columns to English aliases and cleans values on the way:
 * nulls become defaults, non-positive keys become NULL, and placeholder dates become NULL.
 * GetSqlQueries hands the six statements out one at a time in a fixed order. The overridden
 * properties identify the script by number, application version, kind and collection. All six
 * views share a core column list that ends with IsReverseCharge, and each adds a few columns of
 * its own.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Holds no state besides the six SQL strings, which are only read when GetSqlQueries is
    /// enumerated.
    /// </summary>
    internal class ScriptMethod11157 : BaseScriptMethod
    {
        public override int ScriptNumber => 11157;

        /// <summary>
        /// The expression body builds a new Version on every read, so callers comparing it must
        /// rely on Version's value equality rather than on reference identity.
        /// </summary>
        public override Version ApplicationVersion => new(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get => ScriptCollectionSource.SQLScriptCollection4; }

        /// <summary>
        /// An iterator, so no statement is produced until the caller enumerates, and it is produced
        /// again on each enumeration. Each ALTER VIEW is yielded as its own string because SQL
        /// Server requires a view definition to be the only statement in its batch; joining them
        /// into one string would fail. Each view reads from a single table, and the statements do
        /// not depend on each other's results.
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

        /// <summary>
        /// Sets the pattern shared by all six views. Text takes AP.Text for Art 1, 3, 4 or 5 and
        /// Freitext otherwise, with '' when null. Expanded keeps NULL, 0 and 1 and turns any other
        /// value into 1, so 5 becomes 1. Keys such as MwstI3d or Kostenstelle become NULL when they
        /// are 0 or negative. For dates, ISNULL(date, 0) gives 1900-01-01, whose year is below
        /// 1905, so both a null date and an early placeholder date become NULL. A FontSize of 0 or
        /// less falls back to 9. Here QuantityProcessed comes from numAbhol, and LicenseDate passes
        /// through unfiltered.
        /// </summary>
        private string _alterDelivery = @"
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
	,AP.IsReverseCharge
FROM dbo.LiefPosVersions AS AP";

        /// <summary>
        /// Follows the delivery view's mapping but reads RechPosVersions, joins on RechKopfI3D and
        /// takes QuantityProcessed from numGutAbhol. Unlike the delivery and order views,
        /// LicenseDate goes through the same 1905 rule as the other dates, so a null or 1900-era
        /// LizenzDatum comes out as NULL. It also exposes
        /// ReceiptItemServiceArticleClassificationI3D, which the credit voucher view shares.
        /// VATRate is rounded to two places before the DECIMAL(9,2) cast, so 19.006 becomes 19.01.
        /// </summary>
        private string _alterInvoice = @"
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
	,AP.IsReverseCharge
FROM dbo.RechPosVersions AS AP";

        /// <summary>
        /// QuantityProcessed is a constant 0 cast to DECIMAL(19,7), which keeps the column type in
        /// line with the views that compute it. This is the only view where ShowImage is derived
        /// rather than fixed at 0. MitBild 1 or 11 gives 1, while any other value gives 0,
        /// including NULL, because IN is not true for NULL. It exposes no origin item or receipt
        /// columns. Instead it adds the purchase price supplier, the internal note and the planned
        /// duration.
        /// </summary>
        private string _alterOffer = @"ALTER VIEW [dbo].[OfferItemVersions] AS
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
	,ISNULL(AP.AngKopfI3D, 0) AS ReceiptI3D
	,AP.KopfVersionsI3D AS ReceiptVersionI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), 0) AS QuantityProcessed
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
	,CASE WHEN AP.MitBild IN (1, 11) THEN 1 ELSE 0 END AS ShowImage
	,AP.UrsprungEK AS OriginalPurchasePrice
	,AP.EKGrund AS ReasonForCustomPurchasePrice
	,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D
	,ISNULL(AP.Abbuchung, 0) AS ChangeStock
	,AP.Bestellinformation AS PurchaseInformations
	,AP.WEEE AS WEEE
	,AP.Kundenkostenstelle AS CustomerCostCenter
	,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D
	,AP.BestellNr AS PurchaseOrderNumber
	,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList
	,AP.PurchasePriceSupplierI3D AS PurchasePriceSupplierI3D
	,AP.InternalNote AS InternalNote
	,AP.PlannedDurationInHours AS PlannedDurationInHours
	,AP.IsReverseCharge
FROM dbo.AngPosVersions AS AP";

        /// <summary>
        /// QuantityProcessed comes from Liefermenge. The origin item comes from UrsprungPosI3D,
        /// whereas the delivery, pickup, invoice and credit views read it from Ursprung. The view
        /// adds QuantityPicked (from Kommisioniert) and QuantityOrdered (from EKStkBestellt), both
        /// defaulting to 0 as DECIMAL(19,7). HelpdeskI3D follows the non-positive-to-NULL rule.
        /// Direktlieferung is passed through as IsDirectDeliveryPossible, and LicenseDate is not
        /// filtered.
        /// </summary>
        private string _alterOrder = @"ALTER VIEW [dbo].[OrderItemVersions] AS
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
	,AP.IsReverseCharge
FROM dbo.AufPosVersions AS AP";

        /// <summary>
        /// Like the credit voucher view, it emits a constant 0 for QuantityProcessed and an empty
        /// string for PurchaseInformations, so the column names stay in step with the order and
        /// delivery views without reading those fields. The WarehouseI3D rule gives NULL for any
        /// Art other than 1 or 3. For Art 1 or 3 it gives -1 when NebenlagerI3D is null or
        /// non-positive, so Art 3 with NebenlagerI3D 0 yields -1. It exposes no license date or
        /// serial-number column.
        /// </summary>
        private string _alterPickLists = @"
ALTER VIEW [dbo].[PickupListItemVersions]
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
	,ISNULL(AP.AbholKopfI3D, 0) AS ReceiptI3D
	,AP.KopfVersionsI3D AS ReceiptVersionI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), 0) AS QuantityProcessed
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
	,'' AS PurchaseInformations
    ,AP.WEEE AS WEEE
	,AP.Kundenkostenstelle AS CustomerCostCenter
	,AP.BestellNr AS PurchaseOrderNumber
	,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList
	,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D
	,AP.UniqAusgleichsArtikelID AS BalanceID
	,AP.IsReverseCharge
FROM dbo.AbholPosVersions AS AP";

        /// <summary>
        /// Mirrors the pickup view and adds the service article classification column and
        /// OnlyPriceValue, which is read from WertGutschrift and defaults to 0 when null.
        /// QuantityProcessed is fixed at 0, so consumers get no processed-quantity figure from
        /// credit voucher items through this view. Discount is cast to DECIMAL(19,12) with 0 for
        /// null, the same as in the other five views.
        /// </summary>
        private string _alterCreditVoucher = @"
ALTER VIEW [dbo].[CreditVoucherItemVersions]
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
	,ISNULL(AP.GutKopfI3D, 0) AS ReceiptI3D
	,AP.KopfVersionsI3D AS ReceiptVersionI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), 0) AS QuantityProcessed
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
	,'' AS PurchaseInformations
    ,AP.WEEE AS WEEE
	,AP.Kundenkostenstelle AS CustomerCostCenter
	,AP.BestellNr AS PurchaseOrderNumber
	,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList
	,AP.ReceiptItemServiceArticleClassificationI3D
	,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D
	,AP.UniqAusgleichsArtikelID AS BalanceID
	,ISNULL(AP.WertGutschrift, 0) AS OnlyPriceValue
	,AP.IsReverseCharge
FROM dbo.GutPosVersions AS AP";
    }
}
