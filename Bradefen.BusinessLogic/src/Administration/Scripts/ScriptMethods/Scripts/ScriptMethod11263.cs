/*
 * Redefines the existing view cvw_BookKeepingReceiptItems through a single ALTER VIEW held in the
 * _update field and yielded by GetSqlQueries. The view stacks four item sources with UNION ALL and
 * tags each row with a Type: 1 for RechPos invoice items, 2 for GutPos credit-voucher items, 3 for
 * KalkPos supplier-invoice items and 4 for LiGutPos supplier credit-voucher items. Each branch
 * joins its item table to its position view, head view and head table, then to article, material
 * group, subgroup, cost centre, cost unit, tax rate and warehouse data. The sales branches keep
 * Kind 1 and 3, and a NULL Kind counts as 0 and is dropped. The supplier branches also keep Kind
 * 11 and 12.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// UNION ALL matches columns by position and names them from the Type 1 select, so every branch
    /// must keep the same column count and order. The Type 2 branch reads IP.NetPriceTotal and its
    /// kin, yet they come out under the Complete names. Any date whose year is before 1905 becomes
    /// NULL. For Types 3 and 4, DeliveryDate comes from the linked supplier delivery list: a
    /// missing external date is replaced by 0, whose year is below 1905, so the list's Date is
    /// used, and a row with no linked list gets NULL. Type 4 reaches that list through the supplier
    /// invoice item it was taken from.
    /// </summary>
    internal class ScriptMethod11263 : BaseScriptMethod
    {
        /// <summary>
        /// ScriptNumber
        /// </summary>
        public override int ScriptNumber
        {
            get { return 11263; }
        }
        /// <summary>
        /// ApplicationVersion
        /// </summary>
        public override System.Version ApplicationVersion
        {
            // Shares version 2.0.2204.0 and SQLScriptCollection4 with scripts 11261 and 11262.
            get { return new System.Version(2, 0, 2204, 0); }
        }

        /// <summary>
        /// MethodKind
        /// </summary>
        public override ScriptMethodKind MethodKind
        {
            // Classed as TableManipulation like 11261, although the batch alters a view rather
            // than a table.
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// ScriptCollection
        /// </summary>
        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get
            {
                return SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        /// <summary>
        /// GetSqlQueries
        /// 
        /// Startet das Update
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // SQL Server requires ALTER VIEW to be the only statement in its batch, so the text
            // goes out as one string of its own. In the Type 3 branch, freight and insurance
            // prices are added into each net and tax price unless the head flags them as their own
            // positions; a NULL flag also adds them. Unit prices are rounded to the article's
            // Nachkommastellen, or to 2 if that is NULL, while totals are not rounded. For
            // example, net 10.004 plus freight 1.50 with no insurance gives ROUND(11.504, 2) =
            // 11.50. The purchase-price columns of Types 3 and 4 repeat these net values, and
            // OriginReceiptNumber is NULL with OriginReceiptKind 0.
            yield return _update;
        }

        /// <summary>
        /// Sales rows pick LossAccount by the country of the receipt head. If that country differs
        /// from the Laenkenn row with Standard = 1, EU members (EUMitglied = 1) use EUAufwandKTO
        /// and other countries use AuslandAufwandKTO; otherwise AufwandKTO is used. A NULL country
        /// on either side fails the &lt;&gt; test and lands on AufwandKTO. Each account is sought
        /// in the order article-branch, subgroup-branch, group-branch, article, subgroup, group,
        /// with 0 treated as missing. For example, AB = 0, UWB NULL and WB = 4400 give 4400, and
        /// the group's value is used as it is. Types 3 and 4 take both account columns from
        /// RP.AufwandKTO and the VAT code from SteuerKZEinkauf unless that is blank.
        /// </summary>
        string _update = @" 
ALTER VIEW [dbo].[cvw_BookKeepingReceiptItems]
AS
SELECT	IP.I3D, 1 AS Type, IP.InternalPosition AS Position, IP.HeadI3D, 
    CASE WHEN YEAR(RP.Lieferdatum) < 1905 THEN NULL ELSE RP.Lieferdatum END AS DeliveryDate,
        RP.Code AS Articlecode, ISNULL(RP.EANCode,'') AS EANCode, ISNULL(RP.HerstCode,'') AS ManufacturerCode, IP.Text, RP.ErloesKTO AS ProfitAndLossAccount, 
    CASE WHEN L.I3D <> RK.LandI3D THEN 
      CASE WHEN LR.EUMitglied = 1 THEN
        ISNULL(CASE WHEN ISNULL(AB.EUAufwandKTO,0) = 0 THEN NULL ELSE AB.EUAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(UWB.EUAufwandKTO,0) = 0 THEN NULL ELSE UWB.EUAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(WB.EUAufwandKTO,0) = 0 THEN NULL ELSE WB.EUAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(A.EUAufwandKTO,0) = 0 THEN NULL ELSE A.EUAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(UW.EUAufwandKTO,0) = 0 THEN NULL ELSE UW.EUAufwandKTO END, 
        W.EUAufwandKTO))))) 
      ELSE
        ISNULL(CASE WHEN ISNULL(AB.AuslandAufwandKTO,0) = 0 THEN NULL ELSE AB.AuslandAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(UWB.AuslandAufwandKTO,0) = 0 THEN NULL ELSE UWB.AuslandAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(WB.AuslandAufwandKTO,0) = 0 THEN NULL ELSE WB.AuslandAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(A.AuslandAufwandKTO,0) = 0 THEN NULL ELSE A.AuslandAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(UW.AuslandAufwandKTO,0) = 0 THEN NULL ELSE UW.AuslandAufwandKTO END, 
        W.AuslandAufwandKTO)))))
      END
    ELSE 
      ISNULL(CASE WHEN ISNULL(AB.AufwandKTO,0) = 0 THEN NULL ELSE AB.AufwandKTO END, 
      ISNULL(CASE WHEN ISNULL(UWB.AufwandKTO,0) = 0 THEN NULL ELSE UWB.AufwandKTO END, 
      ISNULL(CASE WHEN ISNULL(WB.AufwandKTO,0) = 0 THEN NULL ELSE WB.AufwandKTO END, 
      ISNULL(CASE WHEN ISNULL(A.AufwandKTO,0) = 0 THEN NULL ELSE A.AufwandKTO END, 
      ISNULL(CASE WHEN ISNULL(UW.AufwandKTO,0) = 0 THEN NULL ELSE UW.AufwandKTO END, 
      W.AufwandKTO)))))
    END AS LossAccount,
    WH.BookKeepingAccount AS StorageValueAccount, KST.Nummer AS CostCentreNumber, KST.Beschreibung AS CostCentreName,
    KTR.Nummer AS CostUnitNumber, KTR.Beschreibung AS CostUnitName,
	MS1.Steuerkennziffer AS VATCode,
	RP.MwstSatz AS TaxRate,
	MS1.ErloesKTO AS TaxAccount,
    CASE WHEN YEAR(MS1.GueltigAb) < 1905 THEN NULL ELSE MS1.GueltigAb END AS TaxValidFrom,
    IP.Discount, ISNULL(IH.ExclusiveOfVAT,0) AS ExclusiveOfVAT, IP.QuantityComplete,
    IP.NetPrice, IP.NetPriceFC, IP.NetPriceTotalComplete, IP.NetPriceTotalFCComplete,
    IP.TaxPrice, IP.TaxPriceFC, IP.TaxPriceTotalComplete, IP.TaxPriceTotalFCComplete,
    IP.NetPurchasePrice, IP.NetPurchasePriceFC, IP.NetPurchasePriceTotalComplete, IP.NetPurchasePriceTotalFCComplete,
    CONVERT(bit, CASE WHEN ISNULL(A.Abbuchung, 'N') = 'J' THEN 1 ELSE 0 END) AS IsStorageArticle,
	IP.Expanded, IP.Indent, RP.UrsprungNr AS OriginReceiptNumber, ISNULL(RP.UrsprungArt,0) AS OriginReceiptKind, ISNULL(UW.Text, W.Bezeichnung) AS MaterialGroupCaption, ISNULL(RP.Visible, 1) AS Visible,
	CAST(ISNULL(CASE WHEN UW.I3D IS NULL THEN W.NeedsCustomClearance ELSE UW.NeedsCustomClearance END,0) AS BIT) AS NeedsCustomClearance
FROM dbo.RechPos RP
INNER JOIN dbo.cvw_InvoicePos IP ON IP.I3D = RP.I3D
INNER JOIN dbo.cvw_InvoiceHead IH ON IH.I3D = IP.HeadI3D
INNER JOIN dbo.RechKopf RK ON RK.I3D = IP.HeadI3D
LEFT OUTER JOIN dbo.Artik A ON A.I3D = RP.ArtikelI3D
LEFT OUTER JOIN dbo.ArtikelBranchErloeskonto AB ON AB.ArtikelI3D = A.I3D AND AB.BranchI3D = IH.BranchI3D
LEFT OUTER JOIN dbo.WAREN W ON W.Warengruppe = A.Warengruppe
LEFT OUTER JOIN dbo.WarenFilialeErloeskonto WB ON WB.WarengruppeI3D = W.I3D AND WB.BranchI3D = IH.BranchI3D
LEFT OUTER JOIN dbo.UNTERWAREN UW ON UW.I3D = A.WEBKategorie
LEFT OUTER JOIN dbo.UnterwarenFilialeErloeskonto UWB ON UWB.UnterwarengruppeI3D = UW.I3D AND UWB.BranchI3D = IH.BranchI3D
LEFT OUTER JOIN dbo.Kostenstellen KST ON KST.I3D = RP.Kostenstelle
LEFT OUTER JOIN dbo.Kostentraeger KTR ON KTR.I3D = RP.Kostentraeger
LEFT OUTER JOIN dbo.MwstSatz MS1 ON MS1.I3D = RP.MwstI3D
LEFT OUTER JOIN dbo.Warehouses WH ON WH.I3D = CASE WHEN ISNULL(RP.NebenlagerI3D,0) <= 0 THEN -1 ELSE RP.NebenlagerI3D END
LEFT OUTER JOIN dbo.Laenkenn L ON L.Standard = 1
LEFT OUTER JOIN dbo.Laenkenn LR ON LR.I3D = RK.LandI3D
WHERE ISNULL(IP.Kind, 0) IN (1, 3)

UNION ALL

SELECT	IP.I3D, 2 AS Type, IP.InternalPosition AS Position, IP.HeadI3D, 
    CASE WHEN YEAR(RP.Lieferdatum) < 1905 THEN NULL ELSE RP.Lieferdatum END AS DeliveryDate,
        RP.Code AS Articlecode, ISNULL(RP.EANCode,'') AS EANCode, ISNULL(RP.HerstCode,'') AS ManufacturerCode, IP.Text, RP.ErloesKTO AS ProfitAndLossAccount,
    CASE WHEN L.I3D <> RK.LandI3D THEN 
      CASE WHEN LR.EUMitglied = 1 THEN
        ISNULL(CASE WHEN ISNULL(AB.EUAufwandKTO,0) = 0 THEN NULL ELSE AB.EUAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(UWB.EUAufwandKTO,0) = 0 THEN NULL ELSE UWB.EUAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(WB.EUAufwandKTO,0) = 0 THEN NULL ELSE WB.EUAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(A.EUAufwandKTO,0) = 0 THEN NULL ELSE A.EUAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(UW.EUAufwandKTO,0) = 0 THEN NULL ELSE UW.EUAufwandKTO END, 
        W.EUAufwandKTO))))) 
      ELSE
        ISNULL(CASE WHEN ISNULL(AB.AuslandAufwandKTO,0) = 0 THEN NULL ELSE AB.AuslandAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(UWB.AuslandAufwandKTO,0) = 0 THEN NULL ELSE UWB.AuslandAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(WB.AuslandAufwandKTO,0) = 0 THEN NULL ELSE WB.AuslandAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(A.AuslandAufwandKTO,0) = 0 THEN NULL ELSE A.AuslandAufwandKTO END, 
        ISNULL(CASE WHEN ISNULL(UW.AuslandAufwandKTO,0) = 0 THEN NULL ELSE UW.AuslandAufwandKTO END, 
        W.AuslandAufwandKTO)))))
      END
    ELSE 
      ISNULL(CASE WHEN ISNULL(AB.AufwandKTO,0) = 0 THEN NULL ELSE AB.AufwandKTO END, 
      ISNULL(CASE WHEN ISNULL(UWB.AufwandKTO,0) = 0 THEN NULL ELSE UWB.AufwandKTO END, 
      ISNULL(CASE WHEN ISNULL(WB.AufwandKTO,0) = 0 THEN NULL ELSE WB.AufwandKTO END, 
      ISNULL(CASE WHEN ISNULL(A.AufwandKTO,0) = 0 THEN NULL ELSE A.AufwandKTO END, 
      ISNULL(CASE WHEN ISNULL(UW.AufwandKTO,0) = 0 THEN NULL ELSE UW.AufwandKTO END, 
      W.AufwandKTO)))))
    END AS LossAccount,
    WH.BookKeepingAccount AS StorageValueAccount, KST.Nummer AS CostCentreNumber, KST.Beschreibung AS CostCentreName,
    KTR.Nummer AS CostUnitNumber, KTR.Beschreibung AS CostUnitName,
    MS1.Steuerkennziffer AS VATCode,
    RP.MwstSatz AS TaxRate,
	MS1.ErloesKTO AS TaxAccount,
	CASE WHEN YEAR(MS1.GueltigAb) < 1905 THEN NULL ELSE MS1.GueltigAb END AS TaxValidFrom,
    IP.Discount, ISNULL(IH.ExclusiveOfVAT,0) AS ExclusiveOfVAT, IP.QuantityComplete,
    IP.NetPrice, IP.NetPriceFC, IP.NetPriceTotal, IP.NetPriceTotalFC,
    IP.TaxPrice, IP.TaxPriceFC, IP.TaxPriceTotal, IP.TaxPriceTotalFC,
    IP.NetPurchasePrice, IP.NetPurchasePriceFC, IP.NetPurchasePriceTotal, IP.NetPurchasePriceTotalFC,
    CONVERT(bit, CASE WHEN ISNULL(A.Abbuchung, 'N') = 'J' THEN 1 ELSE 0 END) AS IsStorageArticle,
	IP.Expanded, IP.Indent, RP.UrsprungNr AS OriginReceiptNumber, ISNULL(RP.UrsprungArt,0) AS OriginReceiptKind, ISNULL(UW.Text, W.Bezeichnung) AS MaterialGroupCaption, ISNULL(RP.Visible, 1) AS Visible,
	CAST(ISNULL(CASE WHEN UW.I3D IS NULL THEN W.NeedsCustomClearance ELSE UW.NeedsCustomClearance END,0) AS BIT) AS NeedsCustomClearance
FROM dbo.GutPos RP
INNER JOIN dbo.cvw_CreditVoucherPos IP ON IP.I3D = RP.I3D
INNER JOIN dbo.cvw_CreditVoucherHead IH ON IH.I3D = IP.HeadI3D
INNER JOIN dbo.GutKopf RK ON RK.I3D = IP.HeadI3D
LEFT OUTER JOIN dbo.Artik A ON A.I3D = RP.ArtikelI3D
LEFT OUTER JOIN dbo.ArtikelBranchErloeskonto AB ON AB.ArtikelI3D = A.I3D AND AB.BranchI3D = IH.BranchI3D
LEFT OUTER JOIN dbo.WAREN W ON W.Warengruppe = A.Warengruppe
LEFT OUTER JOIN dbo.WarenFilialeErloeskonto WB ON WB.WarengruppeI3D = W.I3D AND WB.BranchI3D = IH.BranchI3D
LEFT OUTER JOIN dbo.UNTERWAREN UW ON UW.I3D = A.WEBKategorie
LEFT OUTER JOIN dbo.UnterwarenFilialeErloeskonto UWB ON UWB.UnterwarengruppeI3D = UW.I3D AND UWB.BranchI3D = IH.BranchI3D
LEFT OUTER JOIN dbo.Kostenstellen KST ON KST.I3D = RP.Kostenstelle
LEFT OUTER JOIN dbo.Kostentraeger KTR ON KTR.I3D = RP.Kostentraeger
LEFT OUTER JOIN dbo.MwstSatz MS1 ON MS1.I3D = RP.MwstI3D
LEFT OUTER JOIN dbo.Warehouses WH ON WH.I3D = CASE WHEN ISNULL(RP.NebenlagerI3D,0) <= 0 THEN -1 ELSE RP.NebenlagerI3D END
LEFT OUTER JOIN dbo.Laenkenn L ON L.Standard = 1
LEFT OUTER JOIN dbo.Laenkenn LR ON LR.I3D = RK.LandI3D
WHERE ISNULL(IP.Kind, 0) IN (1, 3)
  
UNION ALL

SELECT	IP.I3D, 3 AS Type, IP.InternalPosition AS Position, IP.HeadI3D, 
    CASE WHEN YEAR(ISNULL(deliveryHead.ExternalDeliveryListDate,0)) < 1905 THEN deliveryHead.Date ELSE deliveryHead.ExternalDeliveryListDate END AS DeliveryDate,
        RP.Artikelcode AS Articlecode, ISNULL(RP.EANCode,'') AS EANCode, ISNULL(RP.Herstellercode,'') AS ManufacturerCode, IP.Text, RP.AufwandKTO AS ProfitAndLossAccount, 
    RP.AufwandKTO AS LossAccount,
    WH.BookKeepingAccount AS StorageValueAccount, KST.Nummer AS CostCentreNumber, KST.Beschreibung AS CostCentreName,
    KTR.Nummer AS CostUnitNumber, KTR.Beschreibung AS CostUnitName,
	CASE WHEN RTRIM(ISNULL(MS1.SteuerKZEinkauf,'')) <> '' THEN MS1.SteuerKZEinkauf ELSE MS1.Steuerkennziffer END AS VATCode,
	RP.MwstSatz AS TaxRate,
	MS1.AufwandKTO AS TaxAccount,
	CASE WHEN YEAR(MS1.GueltigAb) < 1905 THEN NULL ELSE MS1.GueltigAb END AS TaxValidFrom,
    IP.Discount, ISNULL(IH.ExclusiveOfVAT,0) AS ExclusiveOfVAT, IP.QuantityComplete,
    ROUND(IP.NetPrice + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightNetPrice END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceNetPrice END, ISNULL(A.Nachkommastellen,2)) AS NetPrice, 
    ROUND(IP.NetPriceFC + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightNetPriceFC END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceNetPriceFC END, ISNULL(A.Nachkommastellen,2)) AS NetPriceFC,
    IP.NetPriceTotalComplete + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightNetPriceTotalComplete END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceNetPriceTotalComplete END AS NetPriceTotalComplete, 
    IP.NetPriceTotalFCComplete + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightNetPriceTotalFCComplete END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceNetPriceTotalFCComplete END AS NetPriceTotalFCComplete, 
    IP.TaxPrice + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightTaxPrice END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceTaxPrice END AS TaxPrice, 
    IP.TaxPriceFC +  CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightTaxPriceFC END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceTaxPriceFC END AS TaxPriceFC, 
    IP.TaxPriceTotalComplete + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightTaxPriceTotalComplete END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceTaxPriceTotalComplete END AS TaxPriceTotalComplete, 
    IP.TaxPriceTotalFCComplete + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightTaxPriceTotalFCComplete END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceTaxPriceTotalFCComplete END AS TaxPriceTotalFCComplete, 
    ROUND(IP.NetPrice + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightNetPrice END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceNetPrice END, ISNULL(A.Nachkommastellen,2)) AS NetPurchasePrice,
    ROUND(IP.NetPriceFC + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightNetPriceFC END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceNetPriceFC END, ISNULL(A.Nachkommastellen,2)) AS NetPurchasePriceFC,
    IP.NetPriceTotalComplete + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightNetPriceTotalComplete END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceNetPriceTotalComplete END AS NetPurchasePriceTotalComplete, 
    IP.NetPriceTotalFCComplete + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IP.FreightNetPriceTotalFCComplete END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IP.InsuranceNetPriceTotalFCComplete END AS NetPurchasePriceTotalFCComplete,
    CONVERT(bit, CASE WHEN ISNULL(A.Abbuchung, 'N') = 'J' THEN 1 ELSE 0 END) AS IsStorageArticle,
	IP.Expanded, IP.Indent, NULL AS OriginReceiptNumber, 0 AS OriginReceiptKind, ISNULL(UW.Text, W.Bezeichnung) AS MaterialGroupCaption, ISNULL(RP.Visible, 1) AS Visible,
	CAST(ISNULL(CASE WHEN UW.I3D IS NULL THEN W.NeedsCustomClearance ELSE UW.NeedsCustomClearance END,0) AS BIT) AS NeedsCustomClearance
FROM dbo.KalkPos RP
INNER JOIN dbo.cvw_SupplierInvoicePos IP ON IP.I3D = RP.I3D
INNER JOIN dbo.cvw_SupplierInvoiceHead IH ON IH.I3D = IP.HeadI3D
INNER JOIN dbo.KalkKopf RK ON RK.I3D = IP.HeadI3D
LEFT OUTER JOIN dbo.SupplierDeliveryListItems deliveryItems ON deliveryItems.I3D = RP.UebernommenAusI3D
LEFT OUTER JOIN dbo.SupplierDeliveryLists deliveryHead ON deliveryHead.I3D = deliveryItems.ReceiptI3D
LEFT OUTER JOIN dbo.Artik A ON A.I3D = RP.ArtikelI3D
LEFT OUTER JOIN dbo.WAREN W ON W.Warengruppe = A.Warengruppe
LEFT OUTER JOIN dbo.UNTERWAREN UW ON UW.I3D = A.WEBKategorie
LEFT OUTER JOIN dbo.Kostenstellen KST ON KST.I3D = RP.Kostenstelle
LEFT OUTER JOIN dbo.Kostentraeger KTR ON KTR.I3D = RP.Kostentraeger
LEFT OUTER JOIN dbo.MwstSatz MS1 ON MS1.I3D = RP.MwstI3D
LEFT OUTER JOIN dbo.Warehouses WH ON WH.I3D = CASE WHEN ISNULL(RP.NebenlagerI3D,0) <= 0 THEN -1 ELSE RP.NebenlagerI3D END
WHERE ISNULL(IP.Kind, 0) IN (1, 3, 11, 12)

UNION ALL

SELECT	IP.I3D, 4 AS Type, IP.InternalPosition AS Position, IP.HeadI3D, 
    CASE WHEN YEAR(ISNULL(deliveryHead.ExternalDeliveryListDate,0)) < 1905 THEN deliveryHead.Date ELSE deliveryHead.ExternalDeliveryListDate END AS DeliveryDate,
        RP.Artikelcode AS Articlecode, ISNULL(RP.EANCode,'') AS EANCode, ISNULL(RP.Herstellercode,'') AS ManufacturerCode, IP.Text, RP.AufwandKTO AS ProfitAndLossAccount, 
    RP.AufwandKTO AS LossAccount,
    WH.BookKeepingAccount AS StorageValueAccount, KST.Nummer AS CostCentreNumber, KST.Beschreibung AS CostCentreName,
    KTR.Nummer AS CostUnitNumber, KTR.Beschreibung AS CostUnitName,
	CASE WHEN RTRIM(ISNULL(MS1.SteuerKZEinkauf,'')) <> '' THEN MS1.SteuerKZEinkauf ELSE MS1.Steuerkennziffer END AS VATCode,
	RP.MwstSatz AS TaxRate,
	MS1.AufwandKTO AS TaxAccount,
	CASE WHEN YEAR(MS1.GueltigAb) < 1905 THEN NULL ELSE MS1.GueltigAb END AS TaxValidFrom,
    IP.Discount, ISNULL(IH.ExclusiveOfVAT,0) AS ExclusiveOfVAT, IP.QuantityComplete,
    IP.NetPrice, IP.NetPriceFC, IP.NetPriceTotal AS NetPriceTotalComplete, 
    IP.NetPriceTotalFC AS NetPriceTotalFCComplete, 
    IP.TaxPrice, IP.TaxPriceFC, IP.TaxPriceTotal AS TaxPriceTotalComplete, IP.TaxPriceTotalFC AS TaxPriceTotalFCComplete,
    IP.NetPrice AS NetPurchasePrice, IP.NetPriceFC AS NetPurchasePriceFC,
    IP.NetPriceTotal AS NetPurchasePriceTotalComplete, IP.NetPriceTotalFC AS NetPurchasePriceTotalFCComplete,
    CONVERT(bit, CASE WHEN ISNULL(A.Abbuchung, 'N') = 'J' THEN 1 ELSE 0 END) AS IsStorageArticle,
	IP.Expanded, IP.Indent, NULL AS OriginReceiptNumber, 0 AS OriginReceiptKind, ISNULL(UW.Text, W.Bezeichnung) AS MaterialGroupCaption, ISNULL(RP.Visible, 1) AS Visible,
	CAST(ISNULL(CASE WHEN UW.I3D IS NULL THEN W.NeedsCustomClearance ELSE UW.NeedsCustomClearance END,0) AS BIT) AS NeedsCustomClearance
FROM dbo.LiGutPos RP
INNER JOIN dbo.cvw_SupplierCreditVoucherPos IP ON IP.I3D = RP.I3D
INNER JOIN dbo.cvw_SupplierCreditVoucherHead IH ON IH.I3D = IP.HeadI3D
INNER JOIN dbo.LiGutKopf RK ON RK.I3D = IP.HeadI3D
LEFT OUTER JOIN dbo.SupplierInvoiceItems invoiceItems ON invoiceItems.I3D = RP.UebernommenAusI3D
LEFT OUTER JOIN dbo.SupplierDeliveryListItems deliveryItems ON deliveryItems.I3D = invoiceItems.OriginReceiptItemI3D
LEFT OUTER JOIN dbo.SupplierDeliveryLists deliveryHead ON deliveryHead.I3D = deliveryItems.ReceiptI3D
LEFT OUTER JOIN dbo.Artik A ON A.I3D = RP.ArtikelI3D
LEFT OUTER JOIN dbo.WAREN W ON W.Warengruppe = A.Warengruppe
LEFT OUTER JOIN dbo.UNTERWAREN UW ON UW.I3D = A.WEBKategorie
LEFT OUTER JOIN dbo.Kostenstellen KST ON KST.I3D = RP.Kostenstelle
LEFT OUTER JOIN dbo.Kostentraeger KTR ON KTR.I3D = RP.Kostentraeger
LEFT OUTER JOIN dbo.MwstSatz MS1 ON MS1.I3D = RP.MwstI3D
LEFT OUTER JOIN dbo.Warehouses WH ON WH.I3D = CASE WHEN ISNULL(RP.NebenlagerI3D,0) <= 0 THEN -1 ELSE RP.NebenlagerI3D END
WHERE ISNULL(IP.Kind, 0) IN (1, 3, 11, 12)";
    }
}
