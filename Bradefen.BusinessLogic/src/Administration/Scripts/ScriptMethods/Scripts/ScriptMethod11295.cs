/*
 * Adds a SendDateOfProduct column to the LiefKopf table and to LiefKopfVersions, then redefines
 * the DeliveryLists and DeliveryListVersions views so that both expose the new column. The
 * metadata properties identify and classify the step. GetSqlQueries hands out the four SQL
 * statements in a fixed order: both column additions first, then both view rewrites. The two view
 * definitions are verbatim strings that differ only in the extra OriginalI3D column and the source
 * table, so editing one column list usually means editing both.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Every override below returns a fixed value and none reads database state, so the step is
    /// described entirely by these constants and the statements yielded from GetSqlQueries.
    /// </summary>
    internal class ScriptMethod11295 : BaseScriptMethod
    {
        /// <summary>
        /// Fixed script identifier, matching the number in the class name.
        /// </summary>
        public override int ScriptNumber => 11295;
        /// <summary>
        /// A new Version object is built on each read; with three components given, Major is 2,
        /// Minor is 0, Build is 2206 and Revision is -1.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2206);
        /// <summary>
        /// Classed as table manipulation, which fits the column additions and view rewrites this
        /// step issues.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        /// <summary>
        /// Assigns the step to SQLScriptCollection4, the same collection that script 11296 uses.
        /// </summary>
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Iterator method: each statement is produced only when the caller advances the sequence,
        /// and the strings come out in the order written. The column additions come first because
        /// both ALTER VIEW statements select A.SendDateOfProduct, and SQL Server rejects a view
        /// definition that names a column its table does not yet have.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Statement text for table LiefKopf, column SendDateOfProduct, type DATETIME2 and flag
            // true is built by ScriptHelpers rather than written out here.
            yield return ScriptHelpers.AddColumnIfNotExists("LiefKopf", "SendDateOfProduct", "DATETIME2", true);
            // Same column, type and flag on LiefKopfVersions, because the DeliveryListVersions
            // view selects it from that table.
            yield return ScriptHelpers.AddColumnIfNotExists("LiefKopfVersions", "SendDateOfProduct", "DATETIME2", true);
            // Rewrites DeliveryLists over LiefKopf, and relies on the LiefKopf column yielded
            // earlier.
            yield return _deliveryLists;
            // Rewrites DeliveryListVersions over LiefKopfVersions, and relies on the
            // LiefKopfVersions column yielded earlier.
            yield return _deliveryListsVersion;
        }

        /// <summary>
        /// Full replacement definition for DeliveryLists. ALTER VIEW replaces the whole column
        /// list, so every existing column is restated alongside SendDateOfProduct. Id columns use
        /// CASE WHEN x &lt;= 0 THEN NULL: a FilialI3D of 0 or -1 becomes NULL, while 42 stays 42. A
        /// NULL id also ends as NULL, because the comparison is unknown. CustomerI3D instead maps
        /// missing or non-positive values to 0. Dates go through YEAR(ISNULL(d, 0)) &lt; 1905, so
        /// NULL, the 1900 zero date and 1904-12-31 all yield NULL, while 1905-01-01 passes through.
        /// SendDateOfProduct is passed through unchanged.
        /// </summary>
        private string _deliveryLists = @"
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
FROM dbo.LiefKopf AS A";

        /// <summary>
        /// Replacement definition for DeliveryListVersions over LiefKopfVersions. It follows the
        /// same column rules as _deliveryLists, with OriginalI3D added after I3D. Text fields
        /// default to '' through ISNULL, CurrencyFactor defaults to 1 and CurrencyString to '€'.
        /// The IIF on Var1Lieferschein gives the same NULL-for-non-positive result as the CASE
        /// forms. LTRIM removes only leading spaces from the recipient texts.
        /// </summary>
        private string _deliveryListsVersion = @"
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
FROM dbo.LiefKopfVersions AS A";
    }
}
