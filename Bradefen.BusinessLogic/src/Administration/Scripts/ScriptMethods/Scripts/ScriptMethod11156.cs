/*
 * Replaces the definitions of six SQL Server views, each reading one item table (AngPos, AufPos,
 * LiefPos, AbholPos, RechPos, GutPos) and returning its rows under a shared set of English column
 * names. All six apply the same rules for nulls, zeros and early dates. The class gives back fixed
 * values for its script number, application version, kind and collection through overridden
 * properties. GetSqlQueries hands out the six ALTER VIEW texts one at a time. Each text is a
 * complete statement held in an instance field that is built when the object is constructed. The
 * iterator only reads those fields, so nothing changes between calls.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Holds no state beyond the six SQL strings; every other member returns a constant value.
    /// </summary>
    internal class ScriptMethod11156 : BaseScriptMethod
    {
        /// <summary>
        /// Constant identifier 11156, the same number the class name carries, returned on every
        /// read.
        /// </summary>
        public override int ScriptNumber => 11156;

        /// <summary>
        /// A new Version object is built on every read, so two reads are equal by value but are not
        /// the same reference.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        /// <summary>
        /// Constant kind returned on every read, even though each statement this class yields
        /// alters a view.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Constant collection returned on every read; nothing in this class reads it.
        /// </summary>
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Iterator method: nothing runs until the caller enumerates, and each enumeration yields
        /// the six field values again. The yield order (offer, order, delivery, pick list, invoice,
        /// credit voucher) differs from the order the fields are declared in. Each string holds
        /// exactly one ALTER VIEW, and SQL Server requires CREATE or ALTER VIEW to be the only
        /// statement in its batch. That is why the statements are yielded one by one instead of
        /// being joined into a single text.
        /// </summary>
        public override IEnumerable<String> GetSqlQueries()
        {
            // ALTER VIEW only succeeds when the view already exists and every referenced table and
            // column is present; it never creates a missing view.
            yield return _alterOffer;
            // The order view also reads the view cvw_ConsignmentArticleQuantity, so that view must
            // exist when this statement runs.
            yield return _alterOrder;
            yield return _alterDelivery;
            // The field _alterPickLists redefines the view PickupListItems; its text begins with a
            // line break before ALTER VIEW, which SQL Server ignores.
            yield return _alterPickLists;
            yield return _alterInvoice;
            // Enumeration ends after this sixth string; a caller that stops early never receives
            // the statements after the point where it stopped.
            yield return _alterCreditVoucher;
        }

        /// <summary>
        /// Delivery item view over dbo.LiefPos, linked to its header by LiefKopfI3D and using
        /// numAbhol as QuantityProcessed. Text uses the Text column when Art is 1, 3, 4 or 5 and
        /// Freitext otherwise. A NULL Art fails the IN test and so also takes Freitext, and a NULL
        /// result becomes an empty string. Expanded keeps NULL, 0 and 1 and turns any other value,
        /// for example 5, into 1. Id columns tested with &lt;= 0 turn 0 or -1 into NULL. A NULL
        /// stays NULL because the comparison is unknown and the ELSE branch returns the column
        /// itself.
        /// </summary>
        private String _alterDelivery =
        "ALTER VIEW [dbo].[DeliveryListItems]" +
        "\r\nAS" +
        "\r\nSELECT AP.I3D" +
        "\r\n\t,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text" +
        "\r\n\t,AP.Richtext AS RichText" +
        "\r\n\t,AP.ArtikelI3D AS ArticleI3D" +
        "\r\n\t,ISNULL(AP.Pos, 0) AS InternalPosition" +
        "\r\n\t,ISNULL(AP.Indent, 0) AS Indent" +
        "\r\n\t,ISNULL(AP.GrpID,0) AS GroupID" +
        "\r\n\t,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded" +
        "\r\n\t,ISNULL(AP.Art, 0) AS Kind" +
        "\r\n\t,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind" +
        "\r\n\t,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D" +
        "\r\n\t,ISNULL(AP.LiefKopfI3D, 0) AS ReceiptI3D" +
        "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete" +
        "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(AP.numAbhol, 0)) AS QuantityProcessed" +
        "\r\n\t,AP.VKBasisWert AS BasePrice" +
        "\r\n\t,AP.EK AS PurchaseBasePrice" +
        "\r\n\t,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount" +
        "\r\n\t,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D" +
        "\r\n\t,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate" +
        "\r\n\t,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D" +
        "\r\n\t,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D" +
        "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate" +
        "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate" +
        "\r\n\t,AP.ErloesKTO AS RevenueAccount" +
        "\r\n\t,ISNULL(AP.Visible, 1) AS Visible" +
        "\r\n\t,AP.FontStyle" +
        "\r\n\t,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize" +
        "\r\n\t,AP.FontName" +
        "\r\n\t,AP.FontColor" +
        "\r\n\t,AP.Code AS ArticleCode" +
        "\r\n\t,AP.EANCode AS EANCode" +
        "\r\n\t,AP.HerstCode AS ManufacturerCode" +
        "\r\n\t,0 AS ShowImage" +
        "\r\n\t,AP.UrsprungEK AS OriginalPurchasePrice" +
        "\r\n\t,AP.EKGrund AS ReasonForCustomPurchasePrice" +
        "\r\n\t,AP.Ursprung AS OriginReceiptItemI3D" +
        "\r\n\t,AP.UrsprungI3D AS OriginReceiptI3D" +
        "\r\n\t,AP.UrsprungArt AS OriginKind" +
        "\r\n\t,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D" +
        "\r\n\t,ISNULL(AP.Abbuchung, 0) AS ChangeStock" +
        "\r\n    ,AP.WEEE AS WEEE" +
        "\r\n\t,AP.Bestellinformation AS PurchaseInformations" +
        "\r\n\t,AP.Kundenkostenstelle AS CustomerCostCenter" +
        "\r\n\t,AP.BestellNr AS PurchaseOrderNumber" +
        "\r\n\t,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList" +
        "\r\n\t,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D" +
        "\r\n\t,AP.UniqAusgleichsArtikelID AS BalanceID" +
        "\r\n\t,AP.LizenzDatum AS LicenseDate\t" +
        "\r\n\t,CASE WHEN AP.GeraeteBarcodeI3D <= 0 THEN NULL ELSE AP.GeraeteBarcodeI3D END AS MasterDataListSerialNumberI3D" +
        "\r\n\t,AP.IsReverseCharge" +
        "\r\nFROM dbo.LiefPos AS AP";
     
        /// <summary>
        /// Invoice item view over dbo.RechPos, linked by RechKopfI3D and using numGutAbhol as
        /// QuantityProcessed. Unlike the delivery and order views, it passes LicenseDate through
        /// the same date rule as DeliveryDate. That rule relies on SQL Server turning 0 into a
        /// datetime in the year 1900. A NULL date therefore has year 1900, which is below 1905, and
        /// yields NULL. Any stored date before 1905 also becomes NULL, and later dates pass through
        /// unchanged. The view also exposes ReceiptItemServiceArticleClassificationI3D, which only
        /// the credit voucher view shares.
        /// </summary>
        private String _alterInvoice =
            "\r\nALTER VIEW [dbo].[InvoiceItems]" +
            "\r\nAS" +
            "\r\nSELECT AP.I3D" +
            "\r\n\t,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text" +
            "\r\n\t,AP.Richtext AS RichText" +
            "\r\n\t,AP.ArtikelI3D AS ArticleI3D" +
            "\r\n\t,ISNULL(AP.Pos, 0) AS InternalPosition" +
            "\r\n\t,ISNULL(AP.Indent, 0) AS Indent" +
            "\r\n\t,ISNULL(AP.GrpID,0) AS GroupID" +
            "\r\n\t,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded" +
            "\r\n\t,ISNULL(AP.Art, 0) AS Kind" +
            "\r\n\t,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind" +
            "\r\n\t,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D" +
            "\r\n\t,ISNULL(AP.RechKopfI3D, 0) AS ReceiptI3D" +
            "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete" +
            "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(AP.numGutAbhol, 0)) AS QuantityProcessed" +
            "\r\n\t,AP.VKBasisWert AS BasePrice" +
            "\r\n\t,AP.EK AS PurchaseBasePrice" +
            "\r\n\t,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount" +
            "\r\n\t,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D" +
            "\r\n\t,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate" +
            "\r\n\t,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D" +
            "\r\n\t,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate" +
            "\r\n\t,AP.ErloesKTO AS RevenueAccount" +
            "\r\n\t,ISNULL(AP.Visible, 1) AS Visible" +
            "\r\n\t,AP.FontStyle" +
            "\r\n\t,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize" +
            "\r\n\t,AP.FontName" +
            "\r\n\t,AP.FontColor" +
            "\r\n\t,AP.Code AS ArticleCode" +
            "\r\n\t,AP.EANCode AS EANCode" +
            "\r\n\t,AP.HerstCode AS ManufacturerCode" +
            "\r\n\t,0 AS ShowImage" +
            "\r\n\t,AP.UrsprungEK AS OriginalPurchasePrice" +
            "\r\n\t,AP.EKGrund AS ReasonForCustomPurchasePrice" +
            "\r\n\t,AP.Ursprung AS OriginReceiptItemI3D" +
            "\r\n\t,AP.UrsprungI3D AS OriginReceiptI3D" +
            "\r\n\t,AP.UrsprungArt AS OriginKind" +
            "\r\n\t,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D" +
            "\r\n\t,ISNULL(AP.Abbuchung, 0) AS ChangeStock" +
            "\r\n    ,AP.WEEE AS WEEE" +
            "\r\n\t,AP.Bestellinformation AS PurchaseInformations" +
            "\r\n\t,AP.Kundenkostenstelle AS CustomerCostCenter" +
            "\r\n\t,AP.BestellNr AS PurchaseOrderNumber" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.LizenzDatum, 0)) < 1905 THEN NULL ELSE AP.LizenzDatum END AS LicenseDate" +
            "\r\n\t,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList" +
            "\r\n\t,AP.ReceiptItemServiceArticleClassificationI3D" +
            "\r\n\t,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D" +
            "\r\n\t,AP.UniqAusgleichsArtikelID AS BalanceID" +
            "\r\n\t,CASE WHEN AP.GeraeteBarcodeI3D <= 0 THEN NULL ELSE AP.GeraeteBarcodeI3D END AS MasterDataListSerialNumberI3D" +
            "\r\n\t,AP.IsReverseCharge" +
            "\r\nFROM dbo.RechPos AS AP";
     
        /// <summary>
        /// Offer item view over dbo.AngPos, linked by AngKopfI3D, with QuantityProcessed fixed at 0
        /// and no origin columns. Only this view computes ShowImage: MitBild of 1 or 11 gives 1,
        /// and anything else, including NULL, gives 0. Numeric rules shared by every view:
        /// quantities become DECIMAL(19,7). Discount becomes DECIMAL(19,12), which holds at most 7
        /// digits before the point, so a value of 10000000 or more raises an overflow error when
        /// the view is read. VATRate is rounded to two places, so 7.456 becomes 7.46, and NULL
        /// becomes 0.00.
        /// </summary>
        private String _alterOffer =
            "ALTER VIEW [dbo].[OfferItems] AS" +
            "\r\nSELECT AP.I3D" +
            "\r\n\t,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text" +
            "\r\n\t,AP.Richtext AS RichText" +
            "\r\n\t,AP.ArtikelI3D AS ArticleI3D" +
            "\r\n\t,ISNULL(AP.Pos, 0) AS InternalPosition" +
            "\r\n\t,ISNULL(AP.Indent, 0) AS Indent" +
            "\r\n\t,ISNULL(AP.GrpID,0) AS GroupID" +
            "\r\n\t,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded" +
            "\r\n\t,ISNULL(AP.Art, 0) AS Kind" +
            "\r\n\t,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind" +
            "\r\n\t,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D" +
            "\r\n\t,ISNULL(AP.AngKopfI3D, 0) AS ReceiptI3D" +
            "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete" +
            "\r\n\t,CONVERT(DECIMAL(19,7), 0) AS QuantityProcessed" +
            "\r\n\t,AP.VKBasisWert AS BasePrice" +
            "\r\n\t,AP.EK AS PurchaseBasePrice" +
            "\r\n\t,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount" +
            "\r\n\t,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D" +
            "\r\n\t,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate" +
            "\r\n\t,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D" +
            "\r\n\t,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate" +
            "\r\n\t,AP.ErloesKTO AS RevenueAccount" +
            "\r\n\t,ISNULL(AP.Visible, 1) AS Visible" +
            "\r\n\t,AP.FontStyle" +
            "\r\n\t,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize" +
            "\r\n\t,AP.FontName" +
            "\r\n\t,AP.FontColor" +
            "\r\n\t,AP.Code AS ArticleCode" +
            "\r\n\t,AP.EANCode AS EANCode" +
            "\r\n\t,AP.HerstCode AS ManufacturerCode" +
            "\r\n\t,CASE WHEN AP.MitBild IN (1, 11) THEN 1 ELSE 0 END AS ShowImage" +
            "\r\n\t,AP.UrsprungEK AS OriginalPurchasePrice" +
            "\r\n\t,AP.EKGrund AS ReasonForCustomPurchasePrice" +
            "\r\n\t,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D" +
            "\r\n\t,ISNULL(AP.Abbuchung, 0) AS ChangeStock" +
            "\r\n\t,AP.Bestellinformation AS PurchaseInformations" +
            "\r\n\t,AP.WEEE AS WEEE" +
            "\r\n\t,AP.Kundenkostenstelle AS CustomerCostCenter" +
            "\r\n\t,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D" +
            "\r\n\t,AP.BestellNr AS PurchaseOrderNumber" +
            "\r\n\t,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList" +
            "\r\n\t,AP.PurchasePriceSupplierI3D AS PurchasePriceSupplierI3D" +
            "\r\n\t,AP.InternalNote AS InternalNote" +
            "\r\n\t,AP.PlannedDurationInHours AS PlannedDurationInHours" +
            "\r\n\t,AP.IsReverseCharge" +
            "\r\nFROM dbo.AngPos AS AP";
     
        /// <summary>
        /// Order item view over dbo.AufPos, linked by AufKopfI3D. It uses Liefermenge as
        /// QuantityProcessed, EKStkBestellt as QuantityOrdered and UrsprungPosI3D as the origin
        /// item. Its LEFT OUTER JOIN on OrderPosI3D supplies QuantityPicked. An item with no
        /// matching row still appears, with 0, while an item with several matching rows appears
        /// once per match. WarehouseI3D, shared by most views: an Art other than 1 or 3 gives NULL;
        /// otherwise a missing or non-positive NebenlagerI3D gives -1. For example, Art 1 with 0
        /// gives -1 and Art 3 with 7 gives 7. A NULL Art fails the NOT IN test and reaches the
        /// later branches.
        /// </summary>
        private String _alterOrder =
            "ALTER VIEW [dbo].[OrderItems] AS" +
            "\r\nSELECT AP.I3D" +
            "\r\n\t,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text" +
            "\r\n\t,AP.Richtext AS RichText" +
            "\r\n\t,AP.ArtikelI3D AS ArticleI3D" +
            "\r\n\t,ISNULL(AP.Pos, 0) AS InternalPosition" +
            "\r\n\t,ISNULL(AP.Indent, 0) AS Indent" +
            "\r\n\t,ISNULL(AP.GrpID,0) AS GroupID" +
            "\r\n\t,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded" +
            "\r\n\t,ISNULL(AP.Art, 0) AS Kind" +
            "\r\n\t,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind" +
            "\r\n\t,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D" +
            "\r\n\t,ISNULL(AP.AufKopfI3D, 0) AS ReceiptI3D" +
            "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete" +
            "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(AP.Liefermenge, 0)) AS QuantityProcessed" +
            "\r\n\t,AP.VKBasisWert AS BasePrice" +
            "\r\n\t,AP.EK AS PurchaseBasePrice" +
            "\r\n\t,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount" +
            "\r\n\t,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D" +
            "\r\n\t,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate" +
            "\r\n\t,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D" +
            "\r\n\t,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate" +
            "\r\n\t,AP.ErloesKTO AS RevenueAccount" +
            "\r\n\t,ISNULL(AP.Visible, 1) AS Visible" +
            "\r\n\t,AP.FontStyle" +
            "\r\n\t,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize" +
            "\r\n\t,AP.FontName" +
            "\r\n\t,AP.FontColor" +
            "\r\n\t,AP.Code AS ArticleCode" +
            "\r\n\t,AP.EANCode AS EANCode" +
            "\r\n\t,AP.HerstCode AS ManufacturerCode" +
            "\r\n\t,0 AS ShowImage" +
            "\r\n\t,AP.UrsprungEK AS OriginalPurchasePrice" +
            "\r\n\t,AP.EKGrund AS ReasonForCustomPurchasePrice" +
            "\r\n\t,AP.UrsprungPosI3D AS OriginReceiptItemI3D" +
            "\r\n\t,AP.UrsprungI3D AS OriginReceiptI3D" +
            "\r\n\t,AP.UrsprungArt AS OriginKind" +
            "\r\n\t,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D" +
            "\r\n\t,ISNULL(AP.Abbuchung, 0) AS ChangeStock" +
            "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(CAQ.ConsignmentQuantity, 0)) AS QuantityPicked" +
            "\r\n\t,AP.WEEE AS WEEE" +
            "\r\n\t,AP.Bestellinformation AS PurchaseInformations" +
            "\r\n\t,AP.Kundenkostenstelle AS CustomerCostCenter" +
            "\r\n\t,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D" +
            "\r\n\t,AP.BestellNr AS PurchaseOrderNumber" +
            "\r\n\t,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList" +
            "\r\n\t,CASE WHEN AP.HelpdeskI3D <= 0 THEN NULL ELSE AP.HelpdeskI3D END AS HelpdeskI3D" +
            "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(AP.EKStkBestellt, 0)) AS QuantityOrdered" +
            "\r\n\t,AP.PurchasePriceSupplierI3D AS PurchasePriceSupplierI3D" +
            "\r\n\t,AP.UniqAusgleichsArtikelID AS BalanceID" +
            "\r\n\t,AP.InternalNote AS InternalNote" +
            "\r\n\t,AP.PlannedDurationInHours AS PlannedDurationInHours" +
            "\r\n\t,AP.LizenzDatum AS LicenseDate" +
            "\r\n\t,AP.BVLInfo AS SuggestionInfo" +
            "\r\n\t,AP.Direktlieferung AS IsDirectDeliveryPossible" +
            "\r\n\t,CASE WHEN AP.GeraeteBarcodeI3D <= 0 THEN NULL ELSE AP.GeraeteBarcodeI3D END AS MasterDataListSerialNumberI3D" +
            "\r\n\t,AP.IsReverseCharge" +
            "\r\nFROM dbo.AufPos AS AP" +
            "\r\nLEFT OUTER JOIN dbo.cvw_ConsignmentArticleQuantity CAQ ON CAQ.OrderPosI3D = AP.I3D";
     
        /// <summary>
        /// Pickup list item view over dbo.AbholPos, linked by AbholKopfI3D. QuantityProcessed is
        /// fixed at 0, and PurchaseInformations is a constant empty string instead of a table
        /// column. FontSize, shared by all views, replaces 0 or a negative size with 9. A NULL size
        /// stays NULL, because the comparison is unknown and the ELSE branch returns the column.
        /// Visible becomes 1 when the stored flag is NULL, and ChangeStock becomes 0.
        /// </summary>
        private String _alterPickLists =
            "\r\nALTER VIEW [dbo].[PickupListItems]" +
            "\r\nAS" +
            "\r\nSELECT AP.I3D" +
            "\r\n\t,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text" +
            "\r\n\t,AP.Richtext AS RichText" +
            "\r\n\t,AP.ArtikelI3D AS ArticleI3D" +
            "\r\n\t,ISNULL(AP.Pos, 0) AS InternalPosition" +
            "\r\n\t,ISNULL(AP.Indent, 0) AS Indent" +
            "\r\n\t,ISNULL(AP.GrpID,0) AS GroupID" +
            "\r\n\t,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded" +
            "\r\n\t,ISNULL(AP.Art, 0) AS Kind" +
            "\r\n\t,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind" +
            "\r\n\t,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D" +
            "\r\n\t,ISNULL(AP.AbholKopfI3D, 0) AS ReceiptI3D" +
            "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete" +
            "\r\n\t,CONVERT(DECIMAL(19,7), 0) AS QuantityProcessed" +
            "\r\n\t,AP.VKBasisWert AS BasePrice" +
            "\r\n\t,AP.EK AS PurchaseBasePrice" +
            "\r\n\t,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount" +
            "\r\n\t,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D" +
            "\r\n\t,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate" +
            "\r\n\t,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D" +
            "\r\n\t,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate" +
            "\r\n\t,AP.ErloesKTO AS RevenueAccount" +
            "\r\n\t,ISNULL(AP.Visible, 1) AS Visible" +
            "\r\n\t,AP.FontStyle" +
            "\r\n\t,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize" +
            "\r\n\t,AP.FontName" +
            "\r\n\t,AP.FontColor" +
            "\r\n\t,AP.Code AS ArticleCode" +
            "\r\n\t,AP.EANCode AS EANCode" +
            "\r\n\t,AP.HerstCode AS ManufacturerCode" +
            "\r\n\t,0 AS ShowImage" +
            "\r\n\t,AP.UrsprungEK AS OriginalPurchasePrice" +
            "\r\n\t,AP.EKGrund AS ReasonForCustomPurchasePrice" +
            "\r\n\t,AP.Ursprung AS OriginReceiptItemI3D" +
            "\r\n\t,AP.UrsprungI3D AS OriginReceiptI3D" +
            "\r\n\t,AP.UrsprungArt AS OriginKind" +
            "\r\n\t,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D" +
            "\r\n\t,ISNULL(AP.Abbuchung, 0) AS ChangeStock" +
            "\r\n\t,'' AS PurchaseInformations" +
            "\r\n    ,AP.WEEE AS WEEE" +
            "\r\n\t,AP.Kundenkostenstelle AS CustomerCostCenter" +
            "\r\n\t,AP.BestellNr AS PurchaseOrderNumber" +
            "\r\n\t,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList" +
            "\r\n\t,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D" +
            "\r\n\t,AP.UniqAusgleichsArtikelID AS BalanceID" +
            "\r\n\t,AP.IsReverseCharge" +
            "\r\nFROM dbo.AbholPos AS AP";
     
        /// <summary>
        /// Credit voucher item view over dbo.GutPos, linked by GutKopfI3D. Like the pickup list
        /// view, it fixes QuantityProcessed at 0 and returns an empty PurchaseInformations. Only
        /// this view exposes OnlyPriceValue, read from WertGutschrift with NULL turned into 0. Each
        /// of the six views lists its columns in its own order, and some columns exist in only some
        /// of them. Column positions therefore differ from view to view, so only a column name
        /// identifies the same column across views.
        /// </summary>
        private String _alterCreditVoucher =
            "\r\nALTER VIEW [dbo].[CreditVoucherItems]" +
            "\r\nAS" +
            "\r\nSELECT AP.I3D" +
            "\r\n\t,ISNULL(CASE WHEN AP.Art IN (1,3,4,5) THEN AP.Text ELSE AP.Freitext END, '') AS Text" +
            "\r\n\t,AP.Richtext AS RichText" +
            "\r\n\t,AP.ArtikelI3D AS ArticleI3D" +
            "\r\n\t,ISNULL(AP.Pos, 0) AS InternalPosition" +
            "\r\n\t,ISNULL(AP.Indent, 0) AS Indent" +
            "\r\n\t,ISNULL(AP.GrpID,0) AS GroupID" +
            "\r\n\t,CASE WHEN AP.Expanded IS NULL OR AP.Expanded IN (0, 1) THEN AP.Expanded ELSE 1 END AS Expanded" +
            "\r\n\t,ISNULL(AP.Art, 0) AS Kind" +
            "\r\n\t,ISNULL(AP.Artikelpositionsart, 0) AS ArticlePositionKind" +
            "\r\n\t,CASE WHEN AP.MwstI3d <= 0 THEN NULL ELSE AP.MwstI3d END AS VATI3D" +
            "\r\n\t,ISNULL(AP.GutKopfI3D, 0) AS ReceiptI3D" +
            "\r\n\t,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete" +
            "\r\n\t,CONVERT(DECIMAL(19,7), 0) AS QuantityProcessed" +
            "\r\n\t,AP.VKBasisWert AS BasePrice" +
            "\r\n\t,AP.EK AS PurchaseBasePrice" +
            "\r\n\t,CONVERT(DECIMAL(19,12), ISNULL(AP.Rabatt,0)) AS Discount" +
            "\r\n\t,CASE WHEN AP.SondervereinbarungI3D <= 0 THEN NULL ELSE AP.SondervereinbarungI3D END AS SpecialAgreementI3D" +
            "\r\n\t,CONVERT(DECIMAL(9,2), ROUND(ISNULL(AP.MwstSatz,0),2)) AS VATRate" +
            "\r\n\t,CASE WHEN AP.Kostenstelle <= 0 THEN NULL ELSE AP.Kostenstelle END AS CostCenterI3D" +
            "\r\n\t,CASE WHEN AP.Kostentraeger <= 0 THEN NULL ELSE AP.Kostentraeger END AS CostObjectI3D" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Lieferdatum, 0)) < 1905 THEN NULL ELSE AP.Lieferdatum END AS DeliveryDate" +
            "\r\n\t,CASE WHEN YEAR(ISNULL(AP.Benachrichtigungsdatum, 0)) < 1905 THEN NULL ELSE  AP.Benachrichtigungsdatum END AS NotificationDate" +
            "\r\n\t,AP.ErloesKTO AS RevenueAccount" +
            "\r\n\t,ISNULL(AP.Visible, 1) AS Visible" +
            "\r\n\t,AP.FontStyle" +
            "\r\n\t,CASE WHEN AP.FontSize <= 0 THEN 9 ELSE AP.FontSize END AS FontSize" +
            "\r\n\t,AP.FontName" +
            "\r\n\t,AP.FontColor" +
            "\r\n\t,AP.Code AS ArticleCode" +
            "\r\n\t,AP.EANCode AS EANCode" +
            "\r\n\t,AP.HerstCode AS ManufacturerCode" +
            "\r\n\t,0 AS ShowImage" +
            "\r\n\t,AP.UrsprungEK AS OriginalPurchasePrice" +
            "\r\n\t,AP.EKGrund AS ReasonForCustomPurchasePrice" +
            "\r\n\t,AP.Ursprung AS OriginReceiptItemI3D" +
            "\r\n\t,AP.UrsprungI3D AS OriginReceiptI3D" +
            "\r\n\t,AP.UrsprungArt AS OriginKind" +
            "\r\n\t,CASE WHEN AP.Art NOT IN (1,3) THEN NULL WHEN ISNULL(AP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE AP.NebenlagerI3D END AS WarehouseI3D" +
            "\r\n\t,ISNULL(AP.Abbuchung, 0) AS ChangeStock" +
            "\r\n\t,'' AS PurchaseInformations" +
            "\r\n    ,AP.WEEE AS WEEE" +
            "\r\n\t,AP.Kundenkostenstelle AS CustomerCostCenter" +
            "\r\n\t,AP.BestellNr AS PurchaseOrderNumber" +
            "\r\n\t,ISNULL(AP.IsBillingPartList,0) AS IsBillingPartList" +
            "\r\n\t,AP.ReceiptItemServiceArticleClassificationI3D" +
            "\r\n\t,CASE WHEN AP.VertragI3D <= 0 THEN NULL ELSE AP.VertragI3D END AS ContractI3D" +
            "\r\n\t,AP.UniqAusgleichsArtikelID AS BalanceID" +
            "\r\n\t,ISNULL(AP.WertGutschrift, 0) AS OnlyPriceValue" +
            "\r\n\t,AP.IsReverseCharge" +
            "\r\nFROM dbo.GutPos AS AP ";
    }
}
