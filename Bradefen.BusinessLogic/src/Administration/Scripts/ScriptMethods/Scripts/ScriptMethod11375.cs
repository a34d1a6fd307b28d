/*
 * Adds four cart columns to the AngKopf table and to its version table AngKopfVersions, then
 * redefines the Offers and OfferVersions views so that both expose those columns. GetSqlQueries is
 * an iterator that hands out ten SQL strings in a fixed order: eight column additions first, then
 * the two ALTER VIEW statements held in the constants below. The order matters because both view
 * definitions select A.IsCart, A.CartName, A.CartDescription and A.CartCreatorContactPersonI3D.
 * Those names would not resolve if a view were altered before its columns exist.
 * ApplicationVersion ties the script to 2.0.2210.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

/// <summary>
/// Keeps no fields, so each enumeration of GetSqlQueries calls ScriptHelpers again and yields the
/// same ten strings in the same order.
/// </summary>
internal class ScriptMethod11375 : BaseScriptMethod
{
    #region Overrides of BaseScriptMethod

    /// <inheritdoc />
    public override Version ApplicationVersion => new(2, 0, 2210, 0);

    #endregion Overrides of BaseScriptMethod

    #region Overrides of BaseScriptMethod

    /// <inheritdoc />
    public override IEnumerable<string> GetSqlQueries()
    {
        // IsCart is the only new column passed false and the default "0". The other three pass
        // true and no default. The views select IsCart as it is stored, with no ISNULL around it.
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopf", "IsCart", "bit", false, "0");
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopf", "CartName", "nvarchar(250)", true);
        // nvarchar(4000) is the largest length SQL Server allows for nvarchar short of
        // nvarchar(max).
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopf", "CartDescription", "nvarchar(4000)", true);
        // Unlike most I3D columns in the views, this one is passed through without the "<= 0
        // becomes NULL" mapping, so a 0 stored here is read back as 0.
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopf", "CartCreatorContactPersonI3D", "int", true);

        // The version table gets the same four columns with the same types and arguments, because
        // OfferVersions selects them from AngKopfVersions just as Offers does from AngKopf. A
        // difference in name or type here would make the two views diverge.
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopfVersions", "IsCart", "bit", false, "0");
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopfVersions", "CartName", "nvarchar(250)", true);
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopfVersions", "CartDescription", "nvarchar(4000)", true);
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopfVersions", "CartCreatorContactPersonI3D", "int", true);

        // Yielded only after all eight column statements, since the view text names the new
        // columns; altering the view earlier would fail on unknown column names.
        yield return _alter_Offers;
        // OfferVersions comes last. Each ALTER VIEW is a string of its own with only whitespace
        // before the keyword, because SQL Server requires ALTER VIEW to open its batch.
        yield return _alter_Offer_Versions;
    }

    #endregion Overrides of BaseScriptMethod

    #region Methods

    /// <summary>
    /// Full replacement text for the existing Offers view over AngKopf. ALTER VIEW fails if the
    /// view is missing and drops any column left out, so every earlier column must stay listed. Ids
    /// &lt;= 0 become NULL: FilialI3D 0 gives BranchI3D NULL, and 17 gives 17. CustomerI3D is the
    /// exception and maps NULL or &lt;= 0 to 0. Dates use YEAR(ISNULL(x,0)) &lt; 1905: a NULL turns
    /// into day 0, 1900-01-01, year 1900. That NULL, and any stored date before 1905, therefore
    /// comes out as NULL. LTRIM on the address texts strips only leading spaces.
    /// </summary>
    private const string _alter_Offers = @"
ALTER VIEW [dbo].[Offers] AS
SELECT A.I3D
	,A.Nummer AS Number
	,A.BestNr AS PurchaseOrderNumber
	,A.Datum AS Date
	,A.AngUeberschrift AS AdditionalText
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
	,A.Projektnummer AS ProjectNumber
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
	,CASE WHEN A.ZahlKondID <= 0 THEN NULL ELSE A.ZahlKondID END AS ReceiptConditionI3D
	,A.ZahlKond AS ReceiptConditionText
	,CASE WHEN A.LieferbedID <= 0 THEN NULL ELSE A.LieferbedID END AS DeliveryConditionI3D
	,A.LieferbedingungsText AS DeliveryConditionText
	,CASE WHEN A.ZahlKondRechI3D <= 0 THEN NULL ELSE A.ZahlKondRechI3D END AS PaymentConditionI3D
	,A.RechnungskonditionsText AS PaymentConditionText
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
	,ISNULL(A.Teillieferung,0) AS IsPartialDeliveryPossible
    ,CASE WHEN A.ToDoI3D <= 0 THEN NULL ELSE A.ToDoI3D END AS ToDoI3D
    ,LTRIM(A.LizenznehmerKundEmpfaenger) AS LicenseeAddress
    ,CASE WHEN A.LizenznehmerKundI3D <= 0 THEN NULL ELSE A.LizenznehmerKundI3D END AS LicenseeAddressCustomerI3D
    ,CASE WHEN A.LizenznehmerKundAnschriftI3D <= 0 THEN NULL ELSE A.LizenznehmerKundAnschriftI3D END AS LicenseeAddressAddressI3D
    ,CASE WHEN A.LizenznehmerKundPersonI3D <= 0 THEN NULL ELSE A.LizenznehmerKundPersonI3D END AS LicenseeAddressContactPersonI3D
    ,A.LizenznehmerKundInfo AS LicenseeAddressInformation
    ,CASE WHEN YEAR(ISNULL(A.ProjektEnde,0)) < 1905 THEN NULL ELSE A.ProjektEnde END AS ProjectEnd
    ,CASE WHEN A.Angebotklasse <= 0 THEN NULL ELSE A.Angebotklasse END AS ProbabilityClassificationI3D
    ,CASE WHEN A.AngebKlassifI3D <= 0 THEN NULL ELSE A.AngebKlassifI3D END AS ProductGroupClassificationI3D
	,ISNULL(A.Leasing, 0) AS IsLeasingActive
	,ISNULL(A.LeasingGebuehr, 0) AS LeasingFee
	,ISNULL(A.LeasingMonate, 0) AS LeasingMonths
	,ISNULL(A.LeasingSatz, 0) AS LeasingRatePercent
	,ISNULL(A.LeasingRate, 0) AS LeasingRatePerMonth
	,ISNULL(A.IsServiceShare, 0) AS IsServiceActive
	,ISNULL(A.ServiceGebuehr, 0) AS ServiceFee
	,ISNULL(A.ServiceMonate, 0) AS ServiceMonths
	,ISNULL(A.ServiceSatz, 0) AS ServiceRatePercent
	,ISNULL(A.ServiceRate, 0) AS ServiceRatePerMonth
	,CASE WHEN A.AbschlI3D <= 0 THEN NULL ELSE A.AbschlI3D END AS CompleteReasonI3D
	,A.AbschlGrund AS CompleteReasonText
	,A.VertragsI3D AS ContractI3D
	,ISNULL(A.CurrencyFactorIsFixed, 0) AS CurrencyFactorIsFixed
	,A.GUI3D AS ConcurrencyControlGuid
	,A.CampaignI3D
	,A.ReceiptUserStateI3D
	,A.IsCart
	,A.CartName
	,A.CartDescription
	,A.CartCreatorContactPersonI3D
FROM dbo.AngKopf AS A";

    /// <summary>
    /// Same column mapping as Offers, but over AngKopfVersions, with one extra column, OriginalI3D,
    /// right after I3D. The two SELECT lists have to be edited together, or the views stop matching
    /// column for column. Text and flag columns fall back to '' or 0, CurrencyFactor to 1 and
    /// CurrencyString to '€'. The four cart columns pass through without ISNULL, so whatever the
    /// table holds, NULL included, reaches the reader of either view.
    /// </summary>
    private const string _alter_Offer_Versions = @"
ALTER VIEW [dbo].[OfferVersions] AS
SELECT A.I3D
	,A.OriginalI3D
	,A.Nummer AS Number
	,A.BestNr AS PurchaseOrderNumber
	,A.Datum AS Date
	,A.AngUeberschrift AS AdditionalText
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
	,A.Projektnummer AS ProjectNumber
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
	,CASE WHEN A.ZahlKondID <= 0 THEN NULL ELSE A.ZahlKondID END AS ReceiptConditionI3D
	,A.ZahlKond AS ReceiptConditionText
	,CASE WHEN A.LieferbedID <= 0 THEN NULL ELSE A.LieferbedID END AS DeliveryConditionI3D
	,A.LieferbedingungsText AS DeliveryConditionText
	,CASE WHEN A.ZahlKondRechI3D <= 0 THEN NULL ELSE A.ZahlKondRechI3D END AS PaymentConditionI3D
	,A.RechnungskonditionsText AS PaymentConditionText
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
	,ISNULL(A.Teillieferung,0) AS IsPartialDeliveryPossible
    ,CASE WHEN A.ToDoI3D <= 0 THEN NULL ELSE A.ToDoI3D END AS ToDoI3D
    ,LTRIM(A.LizenznehmerKundEmpfaenger) AS LicenseeAddress
    ,CASE WHEN A.LizenznehmerKundI3D <= 0 THEN NULL ELSE A.LizenznehmerKundI3D END AS LicenseeAddressCustomerI3D
    ,CASE WHEN A.LizenznehmerKundAnschriftI3D <= 0 THEN NULL ELSE A.LizenznehmerKundAnschriftI3D END AS LicenseeAddressAddressI3D
    ,CASE WHEN A.LizenznehmerKundPersonI3D <= 0 THEN NULL ELSE A.LizenznehmerKundPersonI3D END AS LicenseeAddressContactPersonI3D
    ,A.LizenznehmerKundInfo AS LicenseeAddressInformation
    ,CASE WHEN YEAR(ISNULL(A.ProjektEnde,0)) < 1905 THEN NULL ELSE A.ProjektEnde END AS ProjectEnd
    ,CASE WHEN A.Angebotklasse <= 0 THEN NULL ELSE A.Angebotklasse END AS ProbabilityClassificationI3D
    ,CASE WHEN A.AngebKlassifI3D <= 0 THEN NULL ELSE A.AngebKlassifI3D END AS ProductGroupClassificationI3D
	,ISNULL(A.Leasing, 0) AS IsLeasingActive
	,ISNULL(A.LeasingGebuehr, 0) AS LeasingFee
	,ISNULL(A.LeasingMonate, 0) AS LeasingMonths
	,ISNULL(A.LeasingSatz, 0) AS LeasingRatePercent
	,ISNULL(A.LeasingRate, 0) AS LeasingRatePerMonth
	,ISNULL(A.IsServiceShare, 0) AS IsServiceActive
	,ISNULL(A.ServiceGebuehr, 0) AS ServiceFee
	,ISNULL(A.ServiceMonate, 0) AS ServiceMonths
	,ISNULL(A.ServiceSatz, 0) AS ServiceRatePercent
	,ISNULL(A.ServiceRate, 0) AS ServiceRatePerMonth
	,CASE WHEN A.AbschlI3D <= 0 THEN NULL ELSE A.AbschlI3D END AS CompleteReasonI3D
	,A.AbschlGrund AS CompleteReasonText
	,A.VertragsI3D AS ContractI3D
	,ISNULL(A.CurrencyFactorIsFixed, 0) AS CurrencyFactorIsFixed
	,A.GUI3D AS ConcurrencyControlGuid
	,A.CampaignI3D
	,A.ReceiptUserStateI3D
	,A.IsCart
	,A.CartName
	,A.CartDescription
	,A.CartCreatorContactPersonI3D
FROM dbo.AngKopfVersions AS A";

    #endregion Methods
}
