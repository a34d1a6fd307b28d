/*
 * Produces an ordered series of SQL statements for the script step tied to application version
 * 2.0.2310.0. It starts with four ScriptHelpers calls for BillingDateFrom and BillingDateTo
 * columns of type DateTime2(0) on VertragPos and VertragPosVersions, then yields two ALTER VIEW
 * texts held in fields. The order matters: the ContractItems view reads VP.BillingDateFrom and
 * VP.BillingDateTo, and cvw_ContractPos reads those columns back through ContractItems as
 * CI.BillingDateFrom and CI.BillingDateTo, so each statement depends on the ones before it.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    using System;
    using System.Collections.Generic;

    internal class ScriptMethod11510 : BaseScriptMethod
    {
        public override Version ApplicationVersion
            => new(2, 0, 2310, 0);

        /// <summary>
        /// This is an iterator, so nothing is built until the caller enumerates. The statements
        /// come out one at a time in the order below, so a caller that runs them as it goes applies
        /// the column statements before the views that read them.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // DateTime2(0) stores date and time to whole seconds, with no fractional part.
            yield return ScriptHelpers.AddColumnIfNotExists("VertragPos", "BillingDateFrom", "DateTime2(0)");
            yield return ScriptHelpers.AddColumnIfNotExists("VertragPos", "BillingDateTo", "DateTime2(0)");

            // VertragPosVersions gets the same two columns with the same type, so both tables
            // carry the billing range.
            yield return ScriptHelpers.AddColumnIfNotExists("VertragPosVersions", "BillingDateFrom", "DateTime2(0)");
            yield return ScriptHelpers.AddColumnIfNotExists("VertragPosVersions", "BillingDateTo", "DateTime2(0)");

            // ContractItems must be altered first, because cvw_ContractPos selects
            // CI.BillingDateFrom and CI.BillingDateTo, which exist only once this view exposes
            // them.
            yield return _alterContractItems;
            yield return _alterCvwContractPos;
        }

        /// <summary>
        /// Redefines ContractItems over VertragPos, with the new billing columns added last. ARTIK
        /// is left-joined, so items without a matching article stay in the view with the A columns
        /// NULL. Kind is chosen in order: an article with HasWorkItems = 1 gives 1, else a
        /// GeraeteKopfI3D above 0 gives 7, else Art or 0. For example, Art 3 with GeraeteKopfI3D 5
        /// and HasWorkItems 0 gives 7, and with HasWorkItems 1 gives 1. Ids of 0 or below for VAT,
        /// special agreement, cost center and cost object become NULL, while a missing or
        /// non-positive warehouse becomes -1.
        /// </summary>
        private string _alterContractItems = """
            ALTER VIEW [dbo].[ContractItems] AS
            SELECT
            	VP.I3D
            	,ISNULL(CASE WHEN VP.Art IN (2, 6) THEN VP.Freitext ELSE VP.Text END, '') AS Text
            	,VP.Richtext AS RichText
            	,VP.ArtikelI3D AS ArticleI3D
            	,ISNULL(VP.Pos, 0) AS InternalPosition
            	,ISNULL(VP.Indent, 0) AS Indent
            	,ISNULL(VP.GrpID,0) AS GroupID
            	,ABS(VP.Expanded) AS Expanded	
            	,CASE 
            		WHEN A.HasWorkItems = 1 THEN 1 -- Article with workitems are always kind article, even when GeraeteKopfI3D is > 0
            		WHEN ISNULL(VP.GeraeteKopfI3D, 0) > 0 THEN 7 
            		ELSE ISNULL(VP.Art, 0) END AS Kind	
            	,ISNULL(VP.Artikelpositionsart, 0) AS ArticlePositionKind
            	,CASE WHEN VP.MwstI3d <= 0 THEN NULL ELSE VP.MwstI3d END AS VATI3D
            	,ISNULL(VP.VertragKopfI3D, 0) AS ReceiptI3D
            	,CONVERT(DECIMAL(19,7), ISNULL(VP.Stk,0)) AS QuantityComplete
            	,CONVERT(DECIMAL(19,7), ISNULL(VP.numGutAbhol, 0)) AS QuantityProcessed
            	,VP.ErloesKTO AS RevenueAccount
            	,CASE WHEN UPPER(A.Abbuchung) LIKE 'J' THEN 1 ELSE 0 END AS ChangeStock
            	,VP.VKBasisWert AS BasePrice
            	,VP.EK AS PurchaseBasePrice
            	,CONVERT(DECIMAL(19,12), VP.Rabatt) AS Discount
            	,CASE WHEN VP.SondervereinbarungI3D <= 0 THEN NULL ELSE VP.SondervereinbarungI3D END AS SpecialAgreementI3D
            	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(VP.MwstSatz,0),2)) AS VATRate
            	,CASE WHEN VP.Kostenstelle <= 0 THEN NULL ELSE VP.Kostenstelle END AS CostCenterI3D
            	,CASE WHEN VP.Kostentraeger <= 0 THEN NULL ELSE VP.Kostentraeger END AS CostObjectI3D
            	,ISNULL(VP.Visible, 1) AS Visible
            	,VP.FontStyle
            	,VP.FontSize
            	,VP.FontName
            	,VP.FontColor
            	,VP.EANCode AS EANCode
            	,0 AS ShowImage
            	,CONVERT(DECIMAL(19,7), ISNULL(VP.UrsprungEK, 0)) AS OriginalPurchasePrice
            	,CASE WHEN ISNULL(VP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE VP.NebenlagerI3D END AS WarehouseI3D
            	,VP.WEEE AS WEEE 
            	,'' AS PurchaseInformations
            	,VP.Kundenkostenstelle AS CustomerCostCenter
            	,VertragI3D AS ContractI3D
            	,VP.BestellNr AS PurchaseOrderNumber
            	,ISNULL(VP.IsBillingPartList, 0) AS IsBillingPartList
            	,VP.Ursprung AS OriginReceiptItemI3D
            	,VP.UrsprungI3D AS OriginReceiptI3D
            	,VP.UrsprungArt AS OriginKind
            	,CASE WHEN ISNULL(VP.Lieferdatum, 0) < 1905 THEN NULL ELSE VP.Lieferdatum END AS DeliveryDate
            	,CASE WHEN ISNULL(VP.Benachrichtigungsdatum, 0) < 1905 THEN NULL ELSE VP.Benachrichtigungsdatum END AS NotificationDate
            	,ISNULL(VP.Status, 0) AS State
            	,VP.UniqAusgleichsArtikelID AS BalanceID
            	,VP.GeraeteKopfI3D MasterDataListI3D
            	,VP.Code AS ArticleCode
            	,VP.HerstCode AS ManufacturerCode
            	,VP.EKGrund AS ReasonForCustomPurchasePrice
            	,VP.BillingDateFrom
            	,VP.BillingDateTo
            FROM dbo.VertragPos VP
            LEFT OUTER JOIN ARTIK A ON A.I3D = vp.ArtikelI3D
            """;

        /// <summary>
        /// Redefines cvw_ContractPos on top of ContractItems, joined back to VertragPos on I3D to
        /// read the stored Calculated price columns; the INNER JOIN drops any item row with no
        /// VertragPos match. Some outputs repeat one source, such as Quantity and QuantityComplete,
        /// NetPriceTotal and NetPriceTotalComplete, and ReceiptI3D as both ContractHeadI3D and
        /// HeadI3D, while the purchase tax columns are always NULL. Cost center and cost object are
        /// left-joined, so a NULL id yields a NULL number and description.
        /// </summary>
        private string _alterCvwContractPos = """
            ALTER VIEW [dbo].[cvw_ContractPos]
            AS
            SELECT CI.I3D
            	,CI.Text
            	,CI.RichText
            	,CI.ArticleI3D
            	,CI.InternalPosition
            	,CI.Indent
            	,CI.GroupID
            	,CI.Expanded
            	,CI.Kind
            	,CI.ArticlePositionKind
            	,CI.VATI3D
            	,CI.ReceiptI3D
            	,CI.QuantityComplete AS Quantity
            	,CI.QuantityComplete As QuantityComplete
                ,CI.QuantityProcessed AS QuantityProcessed
                ,CI.DeliveryDate
                ,CI.NotificationDate
                ,CI.RevenueAccount
                ,CI.ChangeStock
            	,VP.VKBasisWert AS BasePrice
            	,CI.PurchaseBasePrice
            	,CI.Discount
            	,CI.SpecialAgreementI3D
            	,CI.VATRate
            	,CI.CostCenterI3D
            	,KS.Nummer AS CostCenterNummer
            	,KS.Beschreibung AS CostCenterDescription
            	,CI.CostObjectI3D
            	,KT.Nummer AS CostObjectNummer
            	,KT.Beschreibung AS CostObjectDescription
            	,CI.Visible
            	,CI.FontStyle
            	,CI.FontSize
            	,CI.FontName
            	,CI.FontColor
            	,CI.ArticleCode
            	,CI.EANCode
            	,CI.ManufacturerCode
            	,CI.ShowImage
            	,CI.OriginalPurchasePrice
            	,CI.ReasonForCustomPurchasePrice
            	,CI.WarehouseI3D
                ,CI.WEEE AS WEEE	
            	,VP.CalculatedNetPrice         AS NetPrice
            	,VP.CalculatedTaxPrice         AS TaxPrice
            	,VP.CalculatedNetPriceFC       AS NetPriceFC
            	,VP.CalculatedTaxPriceFC       AS TaxPriceFC
            	,VP.CalculatedNetPriceTotal    AS NetPriceTotal
            	,VP.CalculatedTaxPriceTotal    AS TaxPriceTotal
            	,VP.CalculatedNetPriceTotal    AS NetPriceTotalComplete
            	,VP.CalculatedTaxPriceTotal    AS TaxPriceTotalComplete
            	,VP.CalculatedNetPriceTotalFC  AS NetPriceTotalFC
            	,VP.CalculatedTaxPriceTotalFC  AS TaxPriceTotalFC
            	,VP.CalculatedNetPriceTotalFC  AS NetPriceTotalFCComplete
            	,VP.CalculatedTaxPriceTotalFC  AS TaxPriceTotalFCComplete
            	,VP.CalculatedNetPurchasePrice AS NetPurchasePrice
            	,NULL AS TaxPurchasePrice
            	,VP.CalculatedNetPurchasePriceFC AS NetPurchasePriceFC
            	,NULL AS TaxPurchasePriceFC
            	,VP.CalculatedNetPurchasePriceTotal AS NetPurchasePriceTotal
            	,VP.CalculatedNetPurchasePriceTotal AS NetPurchasePriceTotalComplete
            	,NULL AS TaxPurchasePriceTotal
            	,VP.CalculatedNetPurchasePriceTotalFC AS NetPurchasePriceTotalFC
            	,VP.CalculatedNetPurchasePriceTotalFC AS NetPurchasePriceTotalFCComplete
            	,NULL AS TaxPurchasePriceTotalFC
            	,CI.ReceiptI3D AS ContractHeadI3D
            	,CI.ReceiptI3D AS HeadI3D
            	,CI.ContractI3D
            	,CI.BillingDateFrom
            	,CI.BillingDateTo
            FROM [dbo].[ContractItems] CI
            INNER JOIN VertragPos VP ON VP.I3D = CI.I3D
            LEFT OUTER JOIN Kostenstellen KS ON KS.I3D = CI.CostCenterI3D
            LEFT OUTER JOIN Kostentraeger KT ON KT.I3D = CI.CostObjectI3D
            """;
    }
}
