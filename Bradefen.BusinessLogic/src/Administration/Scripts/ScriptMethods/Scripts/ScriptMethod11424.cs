/*
 * Brings the offer schema up to this script's version by adding two cart columns to both the offer
 * header table and its versions table, then redefining the Offers and OfferVersions views so they
 * expose those columns. The views also map the source columns to English aliases. GetSqlQueries
 * yields the statements in a fixed order. The column additions must come before the view changes,
 * because each view selects A.CartAssembleArticles and A.CartState from its table.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

/// <summary>
/// Both members override BaseScriptMethod. The class keeps no state besides the two SQL constants,
/// so every call to GetSqlQueries yields the same six statements.
/// </summary>
internal class ScriptMethod11424 : BaseScriptMethod
{
    /// <summary>
    /// ALTER VIEW only replaces an existing dbo.Offers definition; it does not create the view. Id
    /// columns holding zero or a negative number become NULL: FilialI3D -1 or 0 gives BranchI3D
    /// NULL, while 7 stays 7, and a NULL id stays NULL through the ELSE branch. CustomerI3D is the
    /// exception: NULL, zero and negatives all map to 0. Date columns pass through ISNULL(x, 0)
    /// before YEAR, and 0 converts to SQL Server's base datetime, whose year is below 1905. So a
    /// NULL date and any date before 1905 both come out NULL. Receiver, Phone, Street, City and
    /// similar contact fields default to an empty string, CurrencyFactor to 1 and CurrencyString to
    /// '€'. Address recipients are only left-trimmed. The trailing cart columns pass through
    /// unchanged, so their NULLs stay NULL.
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
	,A.CartAssembleArticles
	,A.CartState
FROM dbo.AngKopf AS A";

    /// <summary>
    /// Uses the same column mapping and NULL rules as the Offers view, but reads AngKopfVersions
    /// and adds OriginalI3D after I3D. The two column lists have to be edited together for the
    /// views to stay aligned apart from that column.
    /// </summary>
    private const string _alter_OfferVersions = @"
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
	,A.CartAssembleArticles
	,A.CartState
FROM dbo.AngKopfVersions AS A
";

    /// <summary>
    /// Overrides the base class's version property with 2.0.2212.0, the same value
    /// ScriptMethod11426, 11427 and 11429 use here.
    /// </summary>
    public override Version ApplicationVersion => new(2, 0, 2212, 0);

    /// <summary>
    /// Because this is an iterator, no statement is produced until the caller enumerates the
    /// result. Each new enumeration starts again from the first column addition.
    /// </summary>
    public override IEnumerable<string> GetSqlQueries()
    {
        // CartAssembleArticles is requested as bit with a default of "0".
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopf", "CartAssembleArticles", "bit", false, "0");
        // CartState is requested as nvarchar(100) with no default argument.
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopf", "CartState", "nvarchar(100)");
        // The versions table gets the same two columns with the same types, because OfferVersions
        // selects them from AngKopfVersions just as Offers does from AngKopf.
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopfVersions", "CartAssembleArticles", "bit", false, "0");
        yield return ScriptHelpers.AddColumnIfNotExists("AngKopfVersions", "CartState", "nvarchar(100)");

        // Comes only after all four additions, since the view text names CartAssembleArticles and
        // CartState and ALTER VIEW fails on a column the table lacks.
        yield return _alter_Offers;
        // Depends on the two AngKopfVersions additions above in the same way.
        yield return _alter_OfferVersions;    
    }
}
