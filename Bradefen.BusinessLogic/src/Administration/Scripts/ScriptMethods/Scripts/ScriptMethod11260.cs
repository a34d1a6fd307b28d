/*
 * Adds a bit column IsDisplayedOnWeb and an int column WebReportI3D to the VertragKopf,
 * VertragKopfVersions and VertragsArt tables, then redefines three views so they expose the two
 * new columns. GetSqlQueries lazily yields nine SQL strings: six built by
 * ScriptHelpers.AddColumnIfNotExists and then the three ALTER VIEW texts held in the instance
 * fields. The column statements come before the views because SQL Server resolves the column names
 * in a view when ALTER VIEW runs. Contracts is altered before cvw_ContractHead because
 * cvw_ContractHead selects from it. The overridden properties return fixed values: number 11260,
 * version 2.0.2204.0, a method kind and a script collection.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

/// <summary>
/// Derives from BaseScriptMethod and supplies its data through overrides only: four
/// expression-bodied properties and GetSqlQueries. The class holds no state besides the three SQL
/// strings, which are set by their initializers and never reassigned here. Adding another statement
/// means yielding it from GetSqlQueries at a point where everything it names already exists.
/// </summary>
internal class ScriptMethod11260 : BaseScriptMethod
{
    /// <summary>
    /// Returns the constant 11260 on every read. It is the same number as in the class name, so
    /// renaming the class or changing this value without the other leaves the two out of step.
    /// </summary>
    public override int ScriptNumber => 11260;
    /// <summary>
    /// The property is expression-bodied, so each read builds a new System.Version. With four parts
    /// the values are Major 2, Minor 0, Build 2204 and Revision 0. Version compares part by part
    /// from the left, so 2.0.2204.0 sorts after 2.0.2203.9 and before 2.0.2205.0.
    /// </summary>
    public override System.Version ApplicationVersion => new(2, 0, 2204, 0);
    /// <summary>
    /// Returns the fixed enum member TableManipulation. The statements below add table columns and
    /// redefine views.
    /// </summary>
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    /// <summary>
    /// Returns the fixed enum member SQLScriptCollection4 on every read. As with the other
    /// overrides, no state or input can change it.
    /// </summary>
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// The method is an iterator, so no string is built until the caller enumerates. Each new
    /// enumeration calls AddColumnIfNotExists again for the six column statements. Nine strings
    /// come out in a fixed order: first IsDisplayedOnWeb for the three tables, then WebReportI3D
    /// for the same three, then Contracts, cvw_ContractHead and ContractVersions. The order carries
    /// dependencies. Each view that names a new column follows the statement that adds that column
    /// to its base table. cvw_ContractHead follows Contracts because it reads CL.IsDisplayedOnWeb
    /// and CL.WebReportI3D from that view, which has them only once it is altered.
    /// </summary>
    public override IEnumerable<string> GetSqlQueries()
    {
        // Passes schema, table, column name, SQL type, a boolean and a default-value string. For
        // the bit column the pair is false and "0"; the WebReportI3D statements pass true and null
        // instead. The Contracts view reads A.IsDisplayedOnWeb from VertragKopf, so its ALTER VIEW
        // can only bind once this column is present.
        yield return ScriptHelpers.AddColumnIfNotExists("dbo", "VertragKopf", "IsDisplayedOnWeb", "bit", false, "0");
        // Same definition as for VertragKopf, applied to VertragKopfVersions. The ContractVersions
        // view selects A.IsDisplayedOnWeb from this table, so the statement must come before that
        // view's ALTER.
        yield return ScriptHelpers.AddColumnIfNotExists("dbo", "VertragKopfVersions", "IsDisplayedOnWeb", "bit", false, "0");
        // Gives VertragsArt the same bit column with the same false and "0" arguments, so all
        // three tables share one definition of IsDisplayedOnWeb.
        yield return ScriptHelpers.AddColumnIfNotExists("dbo", "VertragsArt", "IsDisplayedOnWeb", "bit", false, "0");
        // The int column uses true and null where the bit columns use false and "0". Contracts
        // selects A.WebReportI3D from VertragKopf without wrapping it, so any NULL stored here
        // reaches Contracts and cvw_ContractHead as NULL.
        yield return ScriptHelpers.AddColumnIfNotExists("dbo", "VertragKopf", "WebReportI3D", "int", true, null);
        // Adds WebReportI3D to VertragKopfVersions with the same arguments as for VertragKopf.
        // ContractVersions selects it as its last item, so this statement must come before that
        // view's ALTER.
        yield return ScriptHelpers.AddColumnIfNotExists("dbo", "VertragKopfVersions", "WebReportI3D", "int", true, null);
        // Completes the pattern of two columns on each of the three tables. Both VertragsArt
        // statements sit before all three views in the yield order.
        yield return ScriptHelpers.AddColumnIfNotExists("dbo", "VertragsArt", "WebReportI3D", "int", true, null);
        // Must come before cvw_ContractHead. That view selects IsDisplayedOnWeb and WebReportI3D
        // from Contracts, so ALTER VIEW cvw_ContractHead can only bind after Contracts exposes
        // them.
        yield return _alterContracts;
        // Runs after Contracts has been redefined. It lists the two new columns both in its select
        // list and in its GROUP BY.
        yield return _alterCvwContracts;
        // Reads only VertragKopfVersions and no other view here, so its place depends only on the
        // two VertragKopfVersions column statements before it.
        yield return _alertContractVersions;
    }

    /// <summary>
    /// Redefines Contracts as one row per VertragKopf row, with English names and normalised
    /// values. A key at or below zero becomes NULL. A NULL key also stays NULL, since NULL &lt;= 0
    /// is not true and the ELSE branch returns it. CustomerI3D is the exception and becomes 0. A
    /// date whose year is before 1905 becomes NULL, and so does NULL, because YEAR(0) is 1900.
    /// ContractEnd and ContractTermination stay only when greater than 10. ABS turns a
    /// Berechnungsart of -2 into BillingKind 2. ExtraKind packs two flags into one value:
    /// Stammblattbezogen alone gives 1, KontingentVertrag alone 2, both 3, and anything else, NULLs
    /// included, 0.
    /// </summary>
    private string _alterContracts = @"
ALTER VIEW [dbo].[Contracts] AS
 SELECT A.I3D
	,A.Nummer AS Number
    ,A.BestNr AS PurchaseOrderNumber
	,A.Datum AS Date
	,A.Zusatztext AS AdditionalText
	,A.Version
	,ISNULL(A.Empfaenger, '') AS Receiver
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
	,CASE WHEN A.ZahlKondI3D <= 0 THEN NULL ELSE A.ZahlKondI3D END AS PaymentConditionI3D
	,A.ZahlKond AS PaymentConditionText
	,CASE WHEN A.LieferbedingungI3D <= 0 THEN NULL ELSE A.LieferbedingungI3D END AS DeliveryConditionI3D
	,LTRIM(A.LiefKundEmpfaenger) AS DeliveryAddress
	,CASE WHEN A.LiefKundI3D <= 0 THEN NULL ELSE A.LiefKundI3D END AS DeliveryAddressCustomerI3D
	,CASE WHEN A.LiefKundAnschriftI3D <= 0 THEN NULL ELSE A.LiefKundAnschriftI3D END AS DeliveryAddressAddressI3D
	,CASE WHEN A.LiefKundPersonI3D <= 0 THEN NULL ELSE A.LiefKundPersonI3D END AS DeliveryAddressContactPersonI3D
	,LTRIM(A.LiefKundInfo) AS DeliveryAddressInformation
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
	,ISNULL(A.Teillieferung, 0) AS IsPartialDeliveryPossible
	,CASE WHEN A.ToDoI3D <= 0 THEN NULL ELSE A.ToDoI3D END AS ToDoI3D
	,LTRIM(A.LizenznehmerKundEmpfaenger) AS LicenseeAddress
	,CASE WHEN A.LizenznehmerKundI3D <= 0 THEN NULL ELSE A.LizenznehmerKundI3D END AS LicenseeAddressCustomerI3D
	,CASE WHEN A.LizenznehmerKundAnschriftI3D <= 0 THEN NULL ELSE A.LizenznehmerKundAnschriftI3D END AS LicenseeAddressAddressI3D
	,CASE WHEN A.LizenznehmerKundPersonI3D <= 0 THEN NULL ELSE A.LizenznehmerKundPersonI3D END AS LicenseeAddressContactPersonI3D
	,A.LizenznehmerKundInfo AS LicenseeAddressInformation
	,A.SepaMandateI3D AS MandatI3D
 	,A.GUI3D AS ConcurrencyControlGuid
	,A.VertragsArtI3D AS ContractKindI3D
	,A.AbrechnungIntervallDauer AS BillingIntervalDuration
	,A.AbrechnungIntervallArt AS BillingIntervalKind
	,A.AbwAbrechnungIntervallArt AS CounterIntervalKind
	,A.AbwAbrechnungIntervallDauer AS CounterIntervalDuration
	,ISNULL(A.ClickBerechnungsart,0) AS CounterBillingKind
	,A.Sammelrechnung AS CollectInvoice
	,A.AbrechnungBeginn AS FirstPaidDate
	,CASE WHEN A.Ende > 10 THEN A.Ende ELSE NULL END AS ContractEnd
	,CASE WHEN A.KuendigungsDatum > 10 THEN A.KuendigungsDatum ELSE NULL END AS ContractTermination
	,A.AutoAbrechnung AS AutomatedBilling
	,A.AutoAbrechnung AS CalculationKind
	,A.AutoVerlaengerung AS AutomatedProlongation
	,A.CalcNeedKind AS CalcNeedKind
	,ABS(A.Berechnungsart) AS BillingKind
	,ISNULL(A.Versandart, 0) AS SendKind
	,A.RechnungNormieren AS IsNormalize
	,ISNULL(A.VollerBetragBeiNormierung, 0) AS IsFullNormalizeAmount
	,A.Fremdvertrag AS ForeignContract
	,A.FremdvertragText AS ForeignContractText
	,A.ReferenzNr AS ReferenceNumber
	,A.Mail AS MailRecipient
	,CASE WHEN ISNULL(A.AbwAnsprechI3D, 0) <= 0 THEN NULL ELSE A.AbwAnsprechI3D END AS AlternativeMailRecipientI3D
	,A.Versandmail AS AlternativeMailCCRecipients
	,A.Beginn AS ContractBegin
	,A.RestMitnehmen AS TakeRest
	,A.KontingentUeberbuchung AS Overbooking
	,ISNULL(A.KontingentArt, 0) AS ContingentKind
	,CASE
     WHEN  A.Stammblattbezogen = 1 AND  A.KontingentVertrag = 1 THEN 3
     WHEN  A.Stammblattbezogen = 1 AND  A.KontingentVertrag = 0  THEN 1
     WHEN  A.Stammblattbezogen = 0 AND  A.KontingentVertrag = 1  THEN 2
	 ELSE 0 END AS ExtraKind
	,A.Name AS Name
	,A.VertragsRechToDoVorlauf AS ContractBillingToDoOffset 
	,A.Verlaengerung As Prolongation
	,A.KuendigungsFristArt1 AS TerminationDeadlineKind1  
	,A.KuendigungsFristArt2 AS TerminationDeadlineKind2  
	,A.KuendigungsFristDauer1 AS TerminationDeadlineDuration1 
	,A.KuendigungsFristDauer2 AS TerminationDeadlineDuration2 
	,A.Abrede AS Agreement
	,A.Anrede AS Salutation
	,A.Kuendigungsart AS TerminationKind
	,ISNULL(A.KuendigungsGrund, '') AS TerminationReason
	,A.Laufzeit AS Duration
	,A.LetzteRechnungDatum AS LastInvoiceDate
	,A.LieferantenI3D AS SupplierI3D
	,A.LaufzeitArt AS DurationKind
	,ISNULL(A.LaufzeitDauer, 0) AS DurationTIme
	,A.WartungIntervallArt AS MaintenanceIntervalKind
	,A.WartungIntervallArt2 AS MaintenanceIntervalKind2
	,ISNULL(A.WartungIntervallDauer, 0) AS MaintenanceDuration
	,ISNULL(A.WartungIntervallDauer2, 0) AS MaintenanceDuration2
	,ISNULL(A.SNPflicht, 0) AS IsSerialNumberRequiered
	,CASE WHEN A.RechKopfI3D <= 0 THEN NULL ELSE A.RechKopfI3D END AS InvoiceHeadI3D
	,CASE WHEN A.Wartung1ToDoI3D <= 0 THEN NULL ELSE A.Wartung1ToDoI3D END AS Maintenance1ToDoI3D
	,CASE WHEN A.Wartung2ToDoI3D <= 0 THEN NULL ELSE A.Wartung2ToDoI3D END AS Maintenance2ToDoI3D
	,ISNULL(A.LieferantName, '') AS SupplierName
	,ISNULL(A.LieferantAnsprech, '') AS SupplierContactPerson
	,ISNULL(A.LieferantTelefon, '') AS SupplierPhone
	,ISNULL(A.LieferantFax, '') AS SupplierFax
	,ISNULL(A.LieferantEMail, '') AS SupplierMail
	,ISNULL(A.LieferantVertragsNr, '') AS SupplierContractNumber
	,CASE WHEN A.Wartung1Personal <= 0 THEN NULL ELSE A.Wartung1Personal END AS Maintenance1Personal
	,CASE WHEN A.Wartung2Personal <= 0 THEN NULL ELSE A.Wartung2Personal END AS Maintenance2Personal
	,ISNULL(A.Rahmenvertrag, 0) AS IsBasicContract
	,ISNULL(A.RechEmpfaenger, '') AS InvoiceRecipient
	,A.ReaktionszeitArt1 AS ReactionTimeKind1
	,A.ReaktionszeitArt2 AS ReactionTimeKind2
	,ISNULL(A.ReaktionszeitDauer1, 0) AS ReactionTimeDuration1
	,ISNULL(A.ReaktionszeitDauer2, 0) AS ReactionTimeDuration2
	,ISNULL(A.ErstelltVersion, '') AS CreatedVersion
	,CASE WHEN A.VertragsEndeToDoI3D <= 0 THEN NULL ELSE A.VertragsEndeToDoI3D END AS ContractEndToDoI3D
	,ISNULL(A.VertragsEndeToDoVorlauf, 0) AS ContractEndToDoOffset
	,CASE WHEN A.VertragsRechToDoI3D <= 0 THEN NULL ELSE A.VertragsRechToDoI3D END AS ContractBillingInvoiceToDoI3D
	,ISNULL(A.Direktlieferung, 0) AS IsDirectDeliveryPossible
	,ISNULL(A.Freikopien, 0) AS FreeCopies
	,CONVERT(DECIMAL(19,7), ISNULL(A.AnfangsKosten, 0)) AS StartingCosts
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentWert, 0)) AS ContingentValue
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentMindMenge, 0)) AS ContingentMinimalOrderAmount
	,CASE WHEN A.KontingentAusgleichArtikelI3D <= 0 THEN NULL ELSE A.KontingentAusgleichArtikelI3D END AS ContingentBalanceArticleI3D
	,CASE WHEN ISNULL(A.AbwKontingentIntervallDauer, 0) <= 0 THEN 0 ELSE A.AbwKontingentIntervallDauer END AS DeviationgContingentIntervalDuration
	,ISNULL(A.AbwKontingentIntervallArt, 0) AS DeviationContingentIntervallKind
	,ISNULL(A.KontingentAusgleichsArtikelVerwenden, 0) AS UseContingentBalanceArticle
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentVerbrauchtStunden, 0)) AS ContingentUsedHours
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentVerbrauchtBetrag, 0)) AS ContingentUsedAmount
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentAusglVerbrauchtStunden, 0)) AS ContingentBalanceUsedHours
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentAusglVerbrauchtBetrag , 0))AS ContingentBalanceUsedAmount
	,CONVERT(DECIMAL(19,7), ISNULL(A.SummeEKOriginal, 0)) AS OriginalNetPurchasePriceTotalComplete
	,CASE WHEN YEAR(ISNULL(A.LetztesNachberechnungsDatum, 0)) < 1905 THEN NULL ELSE A.LetztesNachberechnungsDatum END AS LastSubsequentBillingDate
	,CASE WHEN YEAR(ISNULL(A.KontingentRestWertStartDatum, 0)) < 1905 THEN NULL ELSE A.KontingentRestWertStartDatum END AS ContingentResidualValueStartDate
	,CASE WHEN YEAR(ISNULL(A.AbschlussDatum, 0)) < 1905 THEN NULL ELSE A.AbschlussDatum END AS FinishDate
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentRestWertStart, 0)) AS ContingentResidualValueStart
	,ISNULL(A.KontingentUnterwarenGr, '') AS ContingentSubmaterialGroups
	,CASE WHEN ISNULL(A.SLAPriorityI3D, 0) <= 0 THEN NULL ELSE A.SLAPriorityI3D END AS SLAPriority
	,ISNULL(A.isContingentLimitBilling, 0) AS IsContingentLimitBilling
	,ISNULL(A.ContingentLimitValue, 0) AS ContingentLimitValue
	,A.ContingentLimitKind AS ContingentLimitKind
	,ISNULL(A.WithStaffelPrice, 0) AS WithStaffelPrice
	,ISNULL(A.IsMonitoring, 0) AS IsMonitoring
	,ISNULL(A.MonitoringValue, 0) AS MonitoringValue
	,A.HourlySurchargeRateI3D
	,A.ReceiptUserStateI3D
	,A.ContingentBillingContractI3D
	,A.IsDisplayedOnWeb
	,A.WebReportI3D
FROM dbo.VertragKopf AS A
    ";

    /// <summary>
    /// Builds one row per contract from Contracts, adding lookup texts, the latest billing period
    /// from the OUTER APPLY, and sums from cvw_ContractHeadVATPriceSplit. Because Split rows are
    /// summed, every other select item must also appear in GROUP BY, which is why the new columns
    /// appear in both places. The inner joins drop contracts that have no matching VertragsArt or
    /// Kunden row, and the view returns no rows at all if Stammdat row 1113 is missing. When that
    /// row's Wert is 1, the tax absorbs rounding of the gross to 0.05. For example, net 100.00 plus
    /// tax 19.02 gives 119.02, which rounds to 119.00, so TaxPrice is 19.00.
    /// </summary>
    private string _alterCvwContracts = @"
ALTER VIEW [dbo].[cvw_ContractHead] AS
SELECT CL.I3D
	,CL.Number
	,CL.Date
	,CL.AdditionalText
	,CL.Version
	,CL.PurchaseOrderNumber
	,CL.Receiver
	,CL.Phone
	,CL.Fax
	,CL.Email
	,CL.BranchI3D
	,CASE WHEN fl.I3D IS Null THEN 'Zentrale' ELSE fl.FilialName END AS Branch 
	,CL.BranchOrigin
	,CL.CustomerI3D
	,k.Name Customer
	,k.RechnungVersandArt SendKindCustomer
	,CL.AddressI3D
	,CL.ContactPersonI3D
	,CL.EditorI3D
	,CL.ExclusiveOfVAT
	,CL.ProjectNumber
	,CL.SalesRepresentativeI3D
	,pAdm.KurzZeich SalesRepresentative
	,CL.OfficeStaffI3D
	,pIdm.KurzZeich OfficeStaff
	,CL.CreatedByI3D
	,CL.CreatedAt
	,CL.CreatedThroughApplicationVersion
	,CL.ChangedByI3D
	,CL.ChangedAt
	,CL.ChangedThroughApplicationVersion
	,CL.ChangedThroughApplication
	,CL.State
	,CL.PaymentConditionI3D AS ReceiptConditionI3D
	,ZK.Kurztext AS ReceiptConditionText    
	,CL.DeliveryConditionI3D
	,LK.Kurztext AS DeliveryConditionText    
	,CL.CostCenterI3D
	,CL.CostObjectI3D
	,CL.IsPartialDeliveryPossible
	,CL.InvoiceAddress
	,CL.InvoiceAddressCustomerI3D
	,CL.InvoiceAddressAddressI3D
	,CL.InvoiceAddressContactPersonI3D
	,CL.InvoiceAddressInformation
	,CL.ReminderDate	
	,CL.CurrencyI3D
	,CL.CurrencyFactor
	,CL.CurrencyString
	,CL.IsCashAsset
	,CL.CountryI3D
	,CL.Information
	,CL.ShowInformation
	,CL.Street
	,CL.HasPostOfficeBox
	,CL.PostOfficeBox
	,CL.Zip
	,CL.City
	,CL.ContactName
	,CL.DirectoryI3D
	,CL.LicenseeAddress
	,CL.LicenseeAddressCustomerI3D
	,CL.LicenseeAddressAddressI3D
	,CL.LicenseeAddressContactPersonI3D
	,CL.LicenseeAddressInformation
	,CL.ContractKindI3D
	,CL.BillingIntervalDuration
	,CL.BillingIntervalKind
	,CL.CounterIntervalDuration
	,CL.CounterIntervalKind
	,CL.CounterBillingKind   
	,CL.CollectInvoice
	,CL.FirstPaidDate
	,CASE WHEN ExtraKind = 4 THEN null ELSE ap.lastdate END LastPaidDate 
	,CL.ContractEnd
	,CL.ContractTermination
	,CL.AutomatedBilling
	,CL.CalculationKind
	,CL.CalcNeedKind
	,CL.AutomatedProlongation
	,CL.BillingKind
	,CL.SendKind
	,CL.IsNormalize
	,CL.IsFullNormalizeAmount
	,CL.ForeignContract
	,CL.Name  AS NAME
	,CL.ReferenceNumber
	,CL.Email AS MailRecipient
	,CL.AlternativeMailRecipientI3D
	,CL.AlternativeMailCCRecipients
	,CL.ExtraKind
	,CL.ContractBegin
  ,CL.ContractBillingToDoOffset AS BillingToDoOffset 
	,CL.Prolongation
	,CL.TerminationDeadlineKind1  
	,CL.TerminationDeadlineKind2  
	,CL.TerminationDeadlineDuration1 
	,CL.TerminationDeadlineDuration2
 	,CL.MandatI3D
	,VA.C2ReportI3D AlternativeReportI3D
	,VA.Bezeichnung ContractKindName
	,IsNull(ap.I3D,0) LastInvoiceID
	,SUM(ISNULL(Split.NetPriceTotal,0)) AS NetPrice
	,SUM(ISNULL(Split.TaxPriceTotal,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(Split.NetPriceTotal,0)) + SUM(ISNULL(Split.TaxPriceTotal,0))) - (ROUND((SUM(ISNULL(Split.NetPriceTotal,0)) + SUM(ISNULL(Split.TaxPriceTotal,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPrice
	,SUM(ISNULL(Split.NetPriceTotal,0)) AS NetPriceComplete
	,SUM(ISNULL(Split.TaxPriceTotal,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(Split.NetPriceTotal,0)) + SUM(ISNULL(Split.TaxPriceTotal,0))) - (ROUND((SUM(ISNULL(Split.NetPriceTotal,0)) + SUM(ISNULL(Split.TaxPriceTotal,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPriceComplete
	,SUM(ISNULL(Split.NetPriceTotalFC,0)) AS NetPriceFC
	,SUM(ISNULL(Split.TaxPriceTotalFC,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(Split.NetPriceTotalFC,0)) + SUM(ISNULL(Split.TaxPriceTotalFC,0))) - (ROUND((SUM(ISNULL(Split.NetPriceTotalFC,0)) + SUM(ISNULL(Split.TaxPriceTotalFC,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPriceFC
	,SUM(ISNULL(Split.NetPriceTotalFC,0)) AS NetPriceFCComplete
	,SUM(ISNULL(Split.TaxPriceTotalFC,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(Split.NetPriceTotalFC,0)) + SUM(ISNULL(Split.TaxPriceTotalFC,0))) - (ROUND((SUM(ISNULL(Split.NetPriceTotalFC,0)) + SUM(ISNULL(Split.TaxPriceTotalFC,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPriceFCComplete
	,SUM(ISNULL(Split.NetPurchasePriceTotal,0)) AS NetPurchasePrice
	,NULL AS TaxPurchasePrice
	,SUM(ISNULL(Split.NetPurchasePriceTotal,0)) AS NetPurchasePriceComplete
	,SUM(ISNULL(Split.NetPurchasePriceTotalFC,0)) AS NetPurchasePriceFC
	,NULL AS TaxPurchasePriceFC
	,SUM(ISNULL(Split.NetPurchasePriceTotalFC,0)) AS NetPurchasePriceFCComplete
	,CL.ContingentBillingContractI3D
	,CL.IsDisplayedOnWeb
	,CL.WebReportI3D
FROM [dbo].[Contracts] CL
INNER JOIN VertragsArt VA ON VA.I3D = CL.ContractKindI3D
INNER JOIN Kunden K ON k.I3d = CL.CustomerI3D
OUTER APPLY (select top 1 vz.BerechnungszeitraumBis lastdate, vz.I3D from VertragRechKopfZuordnung vz 
			where vz.VertragI3D = CL.I3D  AND vz.Status = 1 AND IsNull(vz.NachBerechnung,0) in (0,2)
			order by vz.BerechnungszeitraumBis desc, vz.I3D desc) ap
LEFT OUTER JOIN Zahkond ZK ON ZK.I3D = CL.PaymentConditionI3D      
LEFT OUTER JOIN Zahkond LK ON LK.I3D = CL.DeliveryConditionI3D    
LEFT OUTER JOIN Personal pAdm ON pAdm.I3D = cl.SalesRepresentativeI3D
LEFT OUTER JOIN Personal pIdm ON pIdm.I3D = cl.OfficeStaffI3D
LEFT OUTER JOIN Filiale fl ON fl.I3D = CL.BranchI3D
LEFT OUTER JOIN dbo.cvw_ContractHeadVATPriceSplit Split ON Split.HeadI3D = CL.I3D
INNER JOIN dbo.Stammdat AS SD ON SD.I3D = 1113
GROUP BY
	CL.I3D
	,CL.Number
	,CL.Date
	,CL.AdditionalText
	,CL.Version
	,CL.PurchaseOrderNumber
	,CL.Receiver
	,CL.Phone
	,CL.Fax
	,CL.Email
	,CL.BranchI3D
	,fl.I3D 
	,fl.FilialName
	,CL.BranchOrigin
	,CL.CustomerI3D
	,k.Name
	,k.RechnungVersandArt
	,CL.AddressI3D
	,CL.ContactPersonI3D
	,CL.EditorI3D
	,CL.ExclusiveOfVAT
	,CL.ProjectNumber
	,CL.SalesRepresentativeI3D
	,pAdm.KurzZeich
	,CL.OfficeStaffI3D
	,pIdm.KurzZeich
	,CL.CreatedByI3D
	,CL.CreatedAt
	,CL.CreatedThroughApplicationVersion
	,CL.ChangedByI3D
	,CL.ChangedAt
	,CL.ChangedThroughApplicationVersion
	,CL.ChangedThroughApplication
	,CL.State
	,CL.PaymentConditionI3D 
	,ZK.Kurztext 
	,CL.DeliveryConditionI3D
	,LK.Kurztext 
	,CL.CostCenterI3D
	,CL.CostObjectI3D
	,CL.IsPartialDeliveryPossible
	,CL.InvoiceAddress
	,CL.InvoiceAddressCustomerI3D
	,CL.InvoiceAddressAddressI3D
	,CL.InvoiceAddressContactPersonI3D
	,CL.InvoiceAddressInformation
	,CL.ReminderDate	
	,CL.CurrencyI3D
	,CL.CurrencyFactor
	,CL.CurrencyString
	,CL.IsCashAsset
	,CL.CountryI3D
	,CL.Information
	,CL.ShowInformation
	,CL.Street
	,CL.HasPostOfficeBox
	,CL.PostOfficeBox
	,CL.Zip
	,CL.City
	,CL.ContactName
	,CL.DirectoryI3D
	,CL.LicenseeAddress
	,CL.LicenseeAddressCustomerI3D
	,CL.LicenseeAddressAddressI3D
	,CL.LicenseeAddressContactPersonI3D
	,CL.LicenseeAddressInformation
	,CL.ContractKindI3D
	,CL.BillingIntervalDuration
	,CL.BillingIntervalKind
	,CL.CounterIntervalDuration
	,CL.CounterIntervalKind
	,CL.CounterBillingKind   
	,CL.CollectInvoice
	,CL.FirstPaidDate
	,ExtraKind
	,ap.lastdate
	,CL.ContractEnd
	,CL.ContractTermination
	,CL.AutomatedBilling
	,CL.CalculationKind
	,CL.CalcNeedKind
	,CL.AutomatedProlongation
	,CL.BillingKind
	,CL.SendKind
	,CL.IsNormalize
	,CL.IsFullNormalizeAmount
	,CL.ForeignContract
	,CL.Name 
	,CL.ReferenceNumber
	,CL.Email 
	,CL.AlternativeMailRecipientI3D
	,CL.AlternativeMailCCRecipients
	,CL.ExtraKind
	,CL.ContractBegin
  ,CL.ContractBillingToDoOffset
	,CL.Prolongation
	,CL.TerminationDeadlineKind1  
	,CL.TerminationDeadlineKind2  
	,CL.TerminationDeadlineDuration1 
	,CL.TerminationDeadlineDuration2 
  ,CL.MandatI3D
	,VA.C2ReportI3D
	,VA.Bezeichnung
	,ap.I3D
	,SD.Wert
	,CL.ContingentBillingContractI3D
	,CL.IsDisplayedOnWeb
	,CL.WebReportI3D
    ";

    /// <summary>
    /// Applies the same mappings as Contracts to VertragKopfVersions: keys at or below zero become
    /// NULL, dates before 1905 become NULL, and the same ExtraKind packing is used, so an edit to a
    /// mapping in one view needs matching in the other. The select lists differ: this view has no
    /// MailRecipient or CreatedVersion and adds OriginalI3D. It ends with A.IsDisplayedOnWeb and
    /// A.WebReportI3D, which must exist on VertragKopfVersions before this ALTER VIEW binds.
    /// </summary>
    private string _alertContractVersions = @"
ALTER VIEW [dbo].[ContractVersions] AS
 SELECT A.I3D
	,A.Nummer AS Number
  ,A.BestNr AS PurchaseOrderNumber
	,A.Datum AS Date
	,A.Zusatztext AS AdditionalText
	,A.Version
	,ISNULL(A.Empfaenger, '') AS Receiver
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
	,CASE WHEN A.ZahlKondI3D <= 0 THEN NULL ELSE A.ZahlKondI3D END AS PaymentConditionI3D
	,A.ZahlKond AS PaymentConditionText
	,CASE WHEN A.LieferbedingungI3D <= 0 THEN NULL ELSE A.LieferbedingungI3D END AS DeliveryConditionI3D
	,LTRIM(A.LiefKundEmpfaenger) AS DeliveryAddress
	,CASE WHEN A.LiefKundI3D <= 0 THEN NULL ELSE A.LiefKundI3D END AS DeliveryAddressCustomerI3D
	,CASE WHEN A.LiefKundAnschriftI3D <= 0 THEN NULL ELSE A.LiefKundAnschriftI3D END AS DeliveryAddressAddressI3D
	,CASE WHEN A.LiefKundPersonI3D <= 0 THEN NULL ELSE A.LiefKundPersonI3D END AS DeliveryAddressContactPersonI3D
	,LTRIM(A.LiefKundInfo) AS DeliveryAddressInformation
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
	,ISNULL(A.Teillieferung, 0) AS IsPartialDeliveryPossible
	,CASE WHEN A.ToDoI3D <= 0 THEN NULL ELSE A.ToDoI3D END AS ToDoI3D
	,LTRIM(A.LizenznehmerKundEmpfaenger) AS LicenseeAddress
	,CASE WHEN A.LizenznehmerKundI3D <= 0 THEN NULL ELSE A.LizenznehmerKundI3D END AS LicenseeAddressCustomerI3D
	,CASE WHEN A.LizenznehmerKundAnschriftI3D <= 0 THEN NULL ELSE A.LizenznehmerKundAnschriftI3D END AS LicenseeAddressAddressI3D
	,CASE WHEN A.LizenznehmerKundPersonI3D <= 0 THEN NULL ELSE A.LizenznehmerKundPersonI3D END AS LicenseeAddressContactPersonI3D
	,A.LizenznehmerKundInfo AS LicenseeAddressInformation
	,A.SepaMandateI3D AS MandatI3D
 	,A.GUI3D AS ConcurrencyControlGuid
	,A.VertragsArtI3D AS ContractKindI3D
	,A.AbrechnungIntervallDauer AS BillingIntervalDuration
	,A.AbrechnungIntervallArt AS BillingIntervalKind
	,A.AbwAbrechnungIntervallArt AS CounterIntervalKind
	,A.AbwAbrechnungIntervallDauer AS CounterIntervalDuration
	,ISNULL(A.ClickBerechnungsart,0) AS CounterBillingKind
	,A.Sammelrechnung AS CollectInvoice
	,A.AbrechnungBeginn AS FirstPaidDate
	,CASE WHEN A.Ende > 10 THEN A.Ende ELSE NULL END AS ContractEnd
	,CASE WHEN A.KuendigungsDatum > 10 THEN A.KuendigungsDatum ELSE NULL END AS ContractTermination
	,A.AutoAbrechnung AS AutomatedBilling
	,A.AutoAbrechnung AS CalculationKind
	,A.AutoVerlaengerung AS AutomatedProlongation
	,A.CalcNeedKind AS CalcNeedKind
	,ABS(A.Berechnungsart) AS BillingKind
	,ISNULL(A.Versandart, 0) AS SendKind
	,A.RechnungNormieren AS IsNormalize
	,ISNULL(A.VollerBetragBeiNormierung, 0) AS IsFullNormalizeAmount
	,A.Fremdvertrag AS ForeignContract
	,A.FremdvertragText AS ForeignContractText
	,A.ReferenzNr AS ReferenceNumber
	,CASE WHEN ISNULL(A.AbwAnsprechI3D, 0) <= 0 THEN NULL ELSE A.AbwAnsprechI3D END AS AlternativeMailRecipientI3D
	,A.Versandmail AS AlternativeMailCCRecipients
	,A.Beginn AS ContractBegin
	,A.RestMitnehmen AS TakeRest
	,A.KontingentUeberbuchung AS Overbooking
	,ISNULL(A.KontingentArt, 0) AS ContingentKind
	,CASE
     WHEN  A.Stammblattbezogen = 1 AND  A.KontingentVertrag = 1 THEN 3
     WHEN  A.Stammblattbezogen = 1 AND  A.KontingentVertrag = 0  THEN 1
     WHEN  A.Stammblattbezogen = 0 AND  A.KontingentVertrag = 1  THEN 2
	 ELSE 0 END AS ExtraKind
	,A.Name AS Name
	,A.VertragsRechToDoVorlauf AS ContractBillingToDoOffset 
	,A.Verlaengerung As Prolongation
	,A.KuendigungsFristArt1 AS TerminationDeadlineKind1  
	,A.KuendigungsFristArt2 AS TerminationDeadlineKind2  
	,A.KuendigungsFristDauer1 AS TerminationDeadlineDuration1 
	,A.KuendigungsFristDauer2 AS TerminationDeadlineDuration2 
	,A.Abrede AS Agreement
	,A.Anrede AS Salutation
	,A.Kuendigungsart AS TerminationKind
	,ISNULL(A.KuendigungsGrund, '') AS TerminationReason
	,A.Laufzeit AS Duration
	,A.LetzteRechnungDatum AS LastInvoiceDate
	,A.LieferantenI3D AS SupplierI3D
	,A.LaufzeitArt AS DurationKind
	,ISNULL(A.LaufzeitDauer, 0) AS DurationTIme
	,A.WartungIntervallArt AS MaintenanceIntervalKind
	,A.WartungIntervallArt2 AS MaintenanceIntervalKind2
	,ISNULL(A.WartungIntervallDauer, 0) AS MaintenanceDuration
	,ISNULL(A.WartungIntervallDauer2, 0) AS MaintenanceDuration2
	,ISNULL(A.SNPflicht, 0) AS IsSerialNumberRequiered
	,CASE WHEN A.RechKopfI3D <= 0 THEN NULL ELSE A.RechKopfI3D END AS InvoiceHeadI3D
	,CASE WHEN A.Wartung1ToDoI3D <= 0 THEN NULL ELSE A.Wartung1ToDoI3D END AS Maintenance1ToDoI3D
	,CASE WHEN A.Wartung2ToDoI3D <= 0 THEN NULL ELSE A.Wartung2ToDoI3D END AS Maintenance2ToDoI3D
	,ISNULL(A.LieferantName, '') AS SupplierName
	,ISNULL(A.LieferantAnsprech, '') AS SupplierContactPerson
	,ISNULL(A.LieferantTelefon, '') AS SupplierPhone
	,ISNULL(A.LieferantFax, '') AS SupplierFax
	,ISNULL(A.LieferantEMail, '') AS SupplierMail
	,ISNULL(A.LieferantVertragsNr, '') AS SupplierContractNumber
	,CASE WHEN A.Wartung1Personal <= 0 THEN NULL ELSE A.Wartung1Personal END AS Maintenance1Personal
	,CASE WHEN A.Wartung2Personal <= 0 THEN NULL ELSE A.Wartung2Personal END AS Maintenance2Personal
	,ISNULL(A.Rahmenvertrag, 0) AS IsBasicContract
	,ISNULL(A.RechEmpfaenger, '') AS InvoiceRecipient
	,A.ReaktionszeitArt1 AS ReactionTimeKind1
	,A.ReaktionszeitArt2 AS ReactionTimeKind2
	,ISNULL(A.ReaktionszeitDauer1, 0) AS ReactionTimeDuration1
	,ISNULL(A.ReaktionszeitDauer2, 0) AS ReactionTimeDuration2
	,CASE WHEN A.VertragsEndeToDoI3D <= 0 THEN NULL ELSE A.VertragsEndeToDoI3D END AS ContractEndToDoI3D
	,ISNULL(A.VertragsEndeToDoVorlauf, 0) AS ContractEndToDoOffset
	,CASE WHEN A.VertragsRechToDoI3D <= 0 THEN NULL ELSE A.VertragsRechToDoI3D END AS ContractBillingInvoiceToDoI3D
	,ISNULL(A.Direktlieferung, 0) AS IsDirectDeliveryPossible
	,ISNULL(A.Freikopien, 0) AS FreeCopies
	,CONVERT(DECIMAL(19,7), ISNULL(A.AnfangsKosten, 0)) AS StartingCosts
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentWert, 0)) AS ContingentValue
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentMindMenge, 0)) AS ContingentMinimalOrderAmount
	,CASE WHEN A.KontingentAusgleichArtikelI3D <= 0 THEN NULL ELSE A.KontingentAusgleichArtikelI3D END AS ContingentBalanceArticleI3D
	,CASE WHEN ISNULL(A.AbwKontingentIntervallDauer, 0) <= 0 THEN 0 ELSE A.AbwKontingentIntervallDauer END AS DeviationgContingentIntervalDuration
	,ISNULL(A.AbwKontingentIntervallArt, 0) AS DeviationContingentIntervallKind
	,ISNULL(A.KontingentAusgleichsArtikelVerwenden, 0) AS UseContingentBalanceArticle
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentVerbrauchtStunden, 0)) AS ContingentUsedHours
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentVerbrauchtBetrag, 0)) AS ContingentUsedAmount
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentAusglVerbrauchtStunden, 0)) AS ContingentBalanceUsedHours
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentAusglVerbrauchtBetrag , 0))AS ContingentBalanceUsedAmount
	,CONVERT(DECIMAL(19,7), ISNULL(A.SummeEKOriginal, 0)) AS OriginalNetPurchasePriceTotalComplete
	,CASE WHEN YEAR(ISNULL(A.LetztesNachberechnungsDatum, 0)) < 1905 THEN NULL ELSE A.LetztesNachberechnungsDatum END AS LastSubsequentBillingDate
	,CASE WHEN YEAR(ISNULL(A.KontingentRestWertStartDatum, 0)) < 1905 THEN NULL ELSE A.KontingentRestWertStartDatum END AS ContingentResidualValueStartDate
	,CASE WHEN YEAR(ISNULL(A.AbschlussDatum, 0)) < 1905 THEN NULL ELSE A.AbschlussDatum END AS FinishDate
	,CONVERT(DECIMAL(19,7), ISNULL(A.KontingentRestWertStart, 0)) AS ContingentResidualValueStart
	,ISNULL(A.KontingentUnterwarenGr, '') AS ContingentSubmaterialGroups
	,CASE WHEN ISNULL(A.SLAPriorityI3D, 0) <= 0 THEN NULL ELSE A.SLAPriorityI3D END AS SLAPriority
	,ISNULL(A.isContingentLimitBilling, 0) AS IsContingentLimitBilling
	,ISNULL(A.ContingentLimitValue, 0) AS ContingentLimitValue
	,A.ContingentLimitKind AS ContingentLimitKind
	,ISNULL(A.WithStaffelPrice, 0) AS WithStaffelPrice
	,ISNULL(A.IsMonitoring, 0) AS IsMonitoring
	,ISNULL(A.MonitoringValue, 0) AS MonitoringValue
	,A.OriginalI3D AS OriginalI3D
	,A.HourlySurchargeRateI3D
	,A.ReceiptUserStateI3D
	,A.ContingentBillingContractI3D
	,A.IsDisplayedOnWeb
	,A.WebReportI3D
FROM dbo.VertragKopfVersions AS A
";
}
