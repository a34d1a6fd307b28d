/*
 * Supplies a database update step that redefines six SQL Server views: delivery-note headers,
 * delivery-note items and invoice items, each paired with a matching view over its version table.
 * GetSqlQueries hands out the ALTER VIEW texts from the private string fields one at a time, in a
 * fixed order, and ApplicationVersion tags the step with 2.0.2211.0. Every view maps the
 * German-named source columns to English names and normalises stored sentinels: ids of zero or
 * below become NULL, dates with a year before 1905 become NULL, and many nullable flags and texts
 * get defaults. The statements only change views, so each view must already exist when its
 * statement runs.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Overrides the version and query members of BaseScriptMethod. Its only state is the six query
    /// strings, which are assigned at construction and not changed anywhere in this class.
    /// </summary>
    internal class ScriptMethod11400 : BaseScriptMethod
    {
        /// <summary>
        /// The expression-bodied property has no backing field, so every read builds a new Version
        /// with major 2, minor 0, build 2211 and revision 0.
        /// </summary>
        public override Version ApplicationVersion => new(2, 0, 2211, 0);

        /// <summary>
        /// Lazy iterator: no string is produced until enumeration starts, and each step returns the
        /// next field. Each ALTER VIEW sits in its own string because SQL Server requires ALTER
        /// VIEW to be the only statement in its batch. Each of the six views reads one base table
        /// and no other view, so their relative order carries no dependency among them.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Header views come first, each base view followed by its version-table twin; the same
            // pairing then repeats for delivery items and invoice items.
            yield return _alterDeliveryList;
            // ALTER VIEW checks every referenced column against the source table when it runs, so
            // LiefKopfVersions must carry each column the header view reads, plus OriginalI3D.
            yield return _alterDeliveryListVersions;
            // Item statements follow the header pair; the item views read LiefPos directly and do
            // not join the header view.
            yield return _alterDeliveryItems;
            // LiefPosVersions must likewise carry every LiefPos column read by the item view, plus
            // OriginalI3D and KopfVersionsI3D.
            yield return _alterDeliveryItemsVersions;
            // Only item views are redefined for invoices; no invoice header view appears among
            // these statements.
            yield return _alterInvoiceItems;
            // Last statement; after it the iterator ends, so the sequence always holds exactly six
            // strings.
            yield return _alterInvoiceItemsVersions;
        }

        #region Views

        /// <summary>
        /// Projects each LiefKopf row. Id columns use CASE WHEN x &lt;= 0 THEN NULL ELSE x:
        /// FilialI3D 0 gives NULL and 17 gives 17. NULL also ends as NULL, because the comparison
        /// is unknown and the ELSE branch returns the NULL. CustomerI3D is the exception and maps
        /// NULL or non-positive values to 0. For a datetime column, ISNULL(x, 0) yields 1900-01-01,
        /// so a NULL date has year 1900, fails the 1905 test and comes out NULL. CurrencyFactor
        /// defaults to 1 and CurrencyString to the euro sign. Address recipients lose leading
        /// spaces through LTRIM.
        /// </summary>
        private string _alterDeliveryList = @"
ALTER VIEW [dbo].[DeliveryLists] AS
SELECT A.I3D
	,A.Nummer AS Number
	,A.BestNr AS PurchaseOrderNumber
	,A.Datum AS Date
	,A.Zusatztext AS AdditionalText
	,A.Version
	,ISNULL(A.Empfanger, '') AS Receiver
	,ISNULL(A.Tel, '') AS Phone
	,ISNULL(A.Fax, '') AS Fax
	,ISNULL(A.Mail, '') AS Email
	,CASE WHEN A.FilialI3D <= 0 THEN NULL ELSE A.FilialI3D END AS BranchI3D
	,ISNULL(A.FilialgeberI3D, 0) AS BranchOrigin
	,CASE WHEN ISNULL(A.KundenID, 0) <= 0 THEN 0 ELSE A.KundenID END AS CustomerI3D
	,CASE WHEN A.AnschriftID <= 0 THEN NULL ELSE A.AnschriftID END AS AddressI3D
	,CASE WHEN A.PersonID <= 0 THEN NULL ELSE A.PersonID END AS ContactPersonI3D
	,CASE WHEN A.BearbeiterI3D <= 0 THEN NULL ELSE A.BearbeiterI3D END AS EditorI3D
	,ISNULL(A.MwStNichtAusweisbar, 0) AS ExclusiveOfVAT
	,A.ProjNr AS ProjectNumber
	,CASE WHEN A.AussendienstID <= 0 THEN NULL ELSE A.AussendienstID END AS SalesRepresentativeI3D
	,CASE WHEN A.InnendienstID <= 0 THEN NULL ELSE A.InnendienstID END AS OfficeStaffI3D
	,CASE WHEN A.ErstellerI3D <= 0 THEN NULL ELSE A.ErstellerI3D END AS CreatedByI3D
	,CASE WHEN YEAR(ISNULL(A.ErstelltDatum,0)) < 1905 THEN NULL ELSE A.ErstelltDatum END AS CreatedAt
    ,ISNULL (A.BradefenVersion, '') AS CreatedThroughApplicationVersion
	,CASE WHEN A.GeaendertVonI3D <= 0 THEN NULL ELSE A.GeaendertVonI3D END AS ChangedByI3D
	,CASE WHEN YEAR(ISNULL(A.GeaendertDatum, 0)) < 1905 THEN NULL ELSE A.GeaendertDatum END AS ChangedAt
    ,ISNULL(A.GeaendertVersion, '') AS ChangedThroughApplicationVersion
    ,ISNULL(A.ErstelltDurch, 0) AS ChangedThroughApplication
	,A.Status AS State
	,CASE WHEN YEAR(ISNULL(A.Lieferdatum, 0)) < 1905 THEN NULL ELSE A.Lieferdatum END AS DeliveryDate
	,CASE WHEN A.ZahlKondID <= 0 THEN NULL ELSE A.ZahlKondID END AS PaymentConditionI3D
	,A.ZahlKond AS PaymentConditionText
	,CASE WHEN A.LieferbedID <= 0 THEN NULL ELSE A.LieferbedID END AS DeliveryConditionI3D
	,A.LieferbedingungsText AS DeliveryConditionText
	,LTRIM(A.LiefKundEmpfaenger) AS DeliveryAddress
	,CASE WHEN A.LiefKundI3D <= 0 THEN NULL ELSE A.LiefKundI3D END AS DeliveryAddressCustomerI3D
	,CASE WHEN A.LiefKundAnschriftI3D <= 0 THEN NULL ELSE A.LiefKundAnschriftI3D END AS DeliveryAddressAddressI3D
	,CASE WHEN A.LiefKundPersonI3D <= 0 THEN NULL ELSE A.LiefKundPersonI3D END AS DeliveryAddressContactPersonI3D
	,A.LiefKundInfo AS DeliveryAddressInformation
	,LTRIM(A.RechKundEmpfaenger) AS InvoiceAddress
	,CASE WHEN A.RechKundI3D <= 0 THEN NULL ELSE A.RechKundI3D END AS InvoiceAddressCustomerI3D
	,CASE WHEN A.RechKundAnschriftI3D <= 0 THEN NULL ELSE A.RechKundAnschriftI3D END AS InvoiceAddressAddressI3D
	,CASE WHEN A.RechKundPersonI3D <= 0 THEN NULL ELSE A.RechKundPersonI3D END AS InvoiceAddressContactPersonI3D
	,A.RechKundInfo AS InvoiceAddressInformation
	,CASE WHEN YEAR(ISNULL(A.WVorlage,0)) < 1905 THEN NULL ELSE A.WVorlage END AS ReminderDate
	,CASE WHEN YEAR(ISNULL(A.Bereitstellung, 0)) < 1905 THEN NULL ELSE A.Bereitstellung END AS PreparationDate
	,CASE WHEN ISNULL(A.CurrencyI3D, 0) <= 0 THEN NULL ELSE A.CurrencyI3D END AS CurrencyI3D
	,ISNULL(A.CurrencyFactor, 1) AS CurrencyFactor
	,ISNULL(A.CurrencyString, '€') AS CurrencyString
	,ISNULL(A.Bar, 0) AS IsCashAsset
	,CASE WHEN ISNULL(A.LandI3D, 0) <= 0 THEN NULL ELSE A.LandI3D END AS CountryI3D
	,ISNULL(A.Info, '') AS Information
	,ISNULL(A.InfoAnzeigen, 0) AS ShowInformation
	,ISNULL(A.Strasse, '') AS Street
	,ISNULL(A.PostfachAktiv, 0) AS HasPostOfficeBox
	,ISNULL(A.Postfach, '') AS PostOfficeBox
	,ISNULL(A.PLZ, '') AS Zip
	,ISNULL(A.Ort, '') AS City
	,ISNULL(A.Ansprech, '') AS ContactName
	,CASE WHEN A.KostenstellenI3D <= 0 THEN NULL ELSE A.KostenstellenI3D END AS CostCenterI3D
	,CASE WHEN A.KostentraegerI3D <= 0 THEN NULL ELSE A.KostentraegerI3D END AS CostObjectI3D
	,CASE WHEN A.DocDirI3D <= 0 THEN NULL ELSE A.DocDirI3D END AS DirectoryI3D
	,CASE WHEN A.LieferscheinGrundI3D <= 0 THEN NULL ELSE A.LieferscheinGrundI3D END AS ReceiptReasonI3D
	,A.LieferscheinGrundText AS ReceiptReasonText
	,CASE WHEN YEAR(ISNULL(A.Var2Lieferschein,0)) < 1905 THEN NULL ELSE A.Var2Lieferschein END AS VariableDateField
	,ISNULL(A.Teillieferung,0) AS IsPartialDeliveryPossible
    ,CASE WHEN A.ToDoI3D <= 0 THEN NULL ELSE A.ToDoI3D END AS ToDoI3D
    ,LTRIM(A.LizenznehmerKundEmpfaenger) AS LicenseeAddress
    ,CASE WHEN A.LizenznehmerKundI3D <= 0 THEN NULL ELSE A.LizenznehmerKundI3D END AS LicenseeAddressCustomerI3D
    ,CASE WHEN A.LizenznehmerKundAnschriftI3D <= 0 THEN NULL ELSE A.LizenznehmerKundAnschriftI3D END AS LicenseeAddressAddressI3D
    ,CASE WHEN A.LizenznehmerKundPersonI3D <= 0 THEN NULL ELSE A.LizenznehmerKundPersonI3D END AS LicenseeAddressContactPersonI3D
    ,A.LizenznehmerKundInfo AS LicenseeAddressInformation
	,A.VertragsI3D AS ContractI3D
	,ISNULL(A.LiefKundFremd, 0) AS UsedAlternativeDeliveryAddress
	,A.GUI3D AS ConcurrencyControlGuid
	,CASE WHEN YEAR(ISNULL(A.LiefEskDatum, 0)) < 1905 THEN NULL ELSE A.LiefEskDatum END AS EscalationDate
	,A.SendDateOfProduct AS SendDateOfProduct
	,ISNULL(A.CurrencyFactorIsFixed, 0) AS CurrencyFactorIsFixed
	,A.CampaignI3D
	,A.Trackingnummer AS TrackingNumber
	,A.TrackingNumberURL
	,A.ReceiptUserStateI3D
    ,IIF(ISNULL(A.Var1Lieferschein, 0) <= 0, NULL, A.Var1Lieferschein) AS VariableComboBoxFieldI3D
	,A.DurchRMAGeschlossen AS ClosedThroughRMA
FROM dbo.LiefKopf AS A
";

        /// <summary>
        /// Repeats the DeliveryLists projection over LiefKopfVersions, with OriginalI3D added as
        /// the second column. Bit-like columns such as ExclusiveOfVAT, IsCashAsset,
        /// HasPostOfficeBox and IsPartialDeliveryPossible default to 0, and contact texts default
        /// to an empty string. VariableComboBoxFieldI3D uses IIF, which SQL Server expands to a
        /// CASE; the inner ISNULL sends NULL, 0 and negatives alike to NULL. ContractI3D,
        /// CampaignI3D and SendDateOfProduct pass through unchanged.
        /// </summary>
        private string _alterDeliveryListVersions = @"
ALTER VIEW [dbo].[DeliveryListVersions] AS
SELECT A.I3D
	,A.OriginalI3D
	,A.Nummer AS Number
	,A.BestNr AS PurchaseOrderNumber
	,A.Datum AS Date
	,A.Zusatztext AS AdditionalText
	,A.Version
	,ISNULL(A.Empfanger, '') AS Receiver
	,ISNULL(A.Tel, '') AS Phone
	,ISNULL(A.Fax, '') AS Fax
	,ISNULL(A.Mail, '') AS Email
	,CASE WHEN A.FilialI3D <= 0 THEN NULL ELSE A.FilialI3D END AS BranchI3D
	,ISNULL(A.FilialgeberI3D, 0) AS BranchOrigin
	,CASE WHEN ISNULL(A.KundenID, 0) <= 0 THEN 0 ELSE A.KundenID END AS CustomerI3D
	,CASE WHEN A.AnschriftID <= 0 THEN NULL ELSE A.AnschriftID END AS AddressI3D
	,CASE WHEN A.PersonID <= 0 THEN NULL ELSE A.PersonID END AS ContactPersonI3D
	,CASE WHEN A.BearbeiterI3D <= 0 THEN NULL ELSE A.BearbeiterI3D END AS EditorI3D
	,ISNULL(A.MwStNichtAusweisbar, 0) AS ExclusiveOfVAT
	,A.ProjNr AS ProjectNumber
	,CASE WHEN A.AussendienstID <= 0 THEN NULL ELSE A.AussendienstID END AS SalesRepresentativeI3D
	,CASE WHEN A.InnendienstID <= 0 THEN NULL ELSE A.InnendienstID END AS OfficeStaffI3D
	,CASE WHEN A.ErstellerI3D <= 0 THEN NULL ELSE A.ErstellerI3D END AS CreatedByI3D
	,CASE WHEN YEAR(ISNULL(A.ErstelltDatum,0)) < 1905 THEN NULL ELSE A.ErstelltDatum END AS CreatedAt
    ,ISNULL (A.BradefenVersion, '') AS CreatedThroughApplicationVersion
	,CASE WHEN A.GeaendertVonI3D <= 0 THEN NULL ELSE A.GeaendertVonI3D END AS ChangedByI3D
	,CASE WHEN YEAR(ISNULL(A.GeaendertDatum, 0)) < 1905 THEN NULL ELSE A.GeaendertDatum END AS ChangedAt
    ,ISNULL(A.GeaendertVersion, '') AS ChangedThroughApplicationVersion
    ,ISNULL(A.ErstelltDurch, 0) AS ChangedThroughApplication
	,A.Status AS State
	,CASE WHEN YEAR(ISNULL(A.Lieferdatum, 0)) < 1905 THEN NULL ELSE A.Lieferdatum END AS DeliveryDate
	,CASE WHEN A.ZahlKondID <= 0 THEN NULL ELSE A.ZahlKondID END AS PaymentConditionI3D
	,A.ZahlKond AS PaymentConditionText
	,CASE WHEN A.LieferbedID <= 0 THEN NULL ELSE A.LieferbedID END AS DeliveryConditionI3D
	,A.LieferbedingungsText AS DeliveryConditionText
	,LTRIM(A.LiefKundEmpfaenger) AS DeliveryAddress
	,CASE WHEN A.LiefKundI3D <= 0 THEN NULL ELSE A.LiefKundI3D END AS DeliveryAddressCustomerI3D
	,CASE WHEN A.LiefKundAnschriftI3D <= 0 THEN NULL ELSE A.LiefKundAnschriftI3D END AS DeliveryAddressAddressI3D
	,CASE WHEN A.LiefKundPersonI3D <= 0 THEN NULL ELSE A.LiefKundPersonI3D END AS DeliveryAddressContactPersonI3D
	,A.LiefKundInfo AS DeliveryAddressInformation
	,LTRIM(A.RechKundEmpfaenger) AS InvoiceAddress
	,CASE WHEN A.RechKundI3D <= 0 THEN NULL ELSE A.RechKundI3D END AS InvoiceAddressCustomerI3D
	,CASE WHEN A.RechKundAnschriftI3D <= 0 THEN NULL ELSE A.RechKundAnschriftI3D END AS InvoiceAddressAddressI3D
	,CASE WHEN A.RechKundPersonI3D <= 0 THEN NULL ELSE A.RechKundPersonI3D END AS InvoiceAddressContactPersonI3D
	,A.RechKundInfo AS InvoiceAddressInformation
	,CASE WHEN YEAR(ISNULL(A.WVorlage,0)) < 1905 THEN NULL ELSE A.WVorlage END AS ReminderDate
	,CASE WHEN YEAR(ISNULL(A.Bereitstellung, 0)) < 1905 THEN NULL ELSE A.Bereitstellung END AS PreparationDate
	,CASE WHEN ISNULL(A.CurrencyI3D, 0) <= 0 THEN NULL ELSE A.CurrencyI3D END AS CurrencyI3D
	,ISNULL(A.CurrencyFactor, 1) AS CurrencyFactor
	,ISNULL(A.CurrencyString, '€') AS CurrencyString
	,ISNULL(A.Bar, 0) AS IsCashAsset
	,CASE WHEN ISNULL(A.LandI3D, 0) <= 0 THEN NULL ELSE A.LandI3D END AS CountryI3D
	,ISNULL(A.Info, '') AS Information
	,ISNULL(A.InfoAnzeigen, 0) AS ShowInformation
	,ISNULL(A.Strasse, '') AS Street
	,ISNULL(A.PostfachAktiv, 0) AS HasPostOfficeBox
	,ISNULL(A.Postfach, '') AS PostOfficeBox
	,ISNULL(A.PLZ, '') AS Zip
	,ISNULL(A.Ort, '') AS City
	,ISNULL(A.Ansprech, '') AS ContactName
	,CASE WHEN A.KostenstellenI3D <= 0 THEN NULL ELSE A.KostenstellenI3D END AS CostCenterI3D
	,CASE WHEN A.KostentraegerI3D <= 0 THEN NULL ELSE A.KostentraegerI3D END AS CostObjectI3D
	,CASE WHEN A.DocDirI3D <= 0 THEN NULL ELSE A.DocDirI3D END AS DirectoryI3D
	,CASE WHEN A.LieferscheinGrundI3D <= 0 THEN NULL ELSE A.LieferscheinGrundI3D END AS ReceiptReasonI3D
	,A.LieferscheinGrundText AS ReceiptReasonText
	,CASE WHEN YEAR(ISNULL(A.Var2Lieferschein,0)) < 1905 THEN NULL ELSE A.Var2Lieferschein END AS VariableDateField
	,ISNULL(A.Teillieferung,0) AS IsPartialDeliveryPossible
    ,CASE WHEN A.ToDoI3D <= 0 THEN NULL ELSE A.ToDoI3D END AS ToDoI3D
    ,LTRIM(A.LizenznehmerKundEmpfaenger) AS LicenseeAddress
    ,CASE WHEN A.LizenznehmerKundI3D <= 0 THEN NULL ELSE A.LizenznehmerKundI3D END AS LicenseeAddressCustomerI3D
    ,CASE WHEN A.LizenznehmerKundAnschriftI3D <= 0 THEN NULL ELSE A.LizenznehmerKundAnschriftI3D END AS LicenseeAddressAddressI3D
    ,CASE WHEN A.LizenznehmerKundPersonI3D <= 0 THEN NULL ELSE A.LizenznehmerKundPersonI3D END AS LicenseeAddressContactPersonI3D
    ,A.LizenznehmerKundInfo AS LicenseeAddressInformation
	,A.VertragsI3D AS ContractI3D
	,ISNULL(A.LiefKundFremd, 0) AS UsedAlternativeDeliveryAddress
	,A.GUI3D AS ConcurrencyControlGuid
	,CASE WHEN YEAR(ISNULL(A.LiefEskDatum, 0)) < 1905 THEN NULL ELSE A.LiefEskDatum END AS EscalationDate
	,A.SendDateOfProduct AS SendDateOfProduct
	,ISNULL(A.CurrencyFactorIsFixed, 0) AS CurrencyFactorIsFixed
	,A.CampaignI3D
	,A.Trackingnummer AS TrackingNumber
	,A.TrackingNumberURL
	,A.ReceiptUserStateI3D
    ,IIF(ISNULL(A.Var1Lieferschein, 0) <= 0, NULL, A.Var1Lieferschein) AS VariableComboBoxFieldI3D
	,A.DurchRMAGeschlossen AS ClosedThroughRMA
FROM dbo.LiefKopfVersions AS A
";

        /// <summary>
        /// Projects LiefPos rows. Text comes from the Text column when Art is 1, 3, 4 or 5, and
        /// from Freitext otherwise, including when Art is NULL; a NULL result becomes an empty
        /// string. Expanded keeps NULL, 0 and 1 and turns any other value into 1, so 5 becomes 1.
        /// Quantities are cast to DECIMAL(19,7) and Discount to DECIMAL(19,12). VATRate is rounded
        /// to two places before the cast, so 7.256 becomes 7.26. FontSize 0 or below becomes 9,
        /// while NULL stays NULL. WarehouseI3D is NULL for Art 2, is -1 for Art 1 with
        /// NebenlagerI3D 0 or NULL, and otherwise is NebenlagerI3D.
        /// </summary>
        private string _alterDeliveryItems = @"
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
	,AP.IsReverseCharge
	,AP.RMAPosI3D AS RMAItemI3D
FROM dbo.LiefPos AS AP
";

        /// <summary>
        /// Mirrors DeliveryListItems over LiefPosVersions. It adds OriginalI3D after I3D, and
        /// ReceiptVersionI3D, taken unchanged from KopfVersionsI3D, after ReceiptI3D. A version
        /// item therefore carries its header version as well as its header. Visible defaults to 1,
        /// whereas ChangeStock, IsBillingPartList, GroupID and Indent default to 0. ReceiptI3D
        /// turns a NULL LiefKopfI3D into 0 rather than NULL. ShowImage is the constant 0 in every
        /// row.
        /// </summary>
        private string _alterDeliveryItemsVersions = @"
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
	,AP.RMAPosI3D AS RMAItemI3D
FROM dbo.LiefPosVersions AS AP
";

        /// <summary>
        /// Projects RechPos rows with the rules of DeliveryListItems, except for a few columns.
        /// ReceiptI3D reads RechKopfI3D, and QuantityProcessed reads numGutAbhol instead of
        /// numAbhol. LicenseDate gets the pre-1905 check here, so any stored date before 1905 comes
        /// out NULL, whereas the delivery item views pass LizenzDatum unchanged.
        /// ReceiptItemServiceArticleClassificationI3D appears only in the invoice views.
        /// LicenseDate sits before IsBillingPartList, so the column order differs from the delivery
        /// item views.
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
	,AP.IsReverseCharge
	,AP.RMAPosI3D AS RMAItemI3D
FROM dbo.RechPos AS AP
";

        /// <summary>
        /// Version-table twin of InvoiceItems, reading RechPosVersions. It adds OriginalI3D after
        /// I3D, and ReceiptVersionI3D from KopfVersionsI3D after ReceiptI3D, at the same positions
        /// as DeliveryListItemVersions. The other columns repeat the InvoiceItems expressions,
        /// including the LicenseDate year check and the Art-based Text and WarehouseI3D choices.
        /// </summary>
        private string _alterInvoiceItemsVersions = @"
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
	,AP.RMAPosI3D AS RMAItemI3D
FROM dbo.RechPosVersions AS AP
";

        #endregion
    }
}
