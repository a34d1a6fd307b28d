/*
 * Adds a nullable integer column ReceiptUserStateI3D to the contract head table VertragKopf and to
 * its versions table VertragKopfVersions. It then redefines the Contracts and ContractVersions
 * views so that each one exposes the new column. The four SQL texts sit in private string fields,
 * and GetSqlQueries returns them lazily in a fixed order. Both table changes come before both view
 * changes, because each view selects the new column and cannot be altered until that column
 * exists. The property overrides supply fixed values for the BaseScriptMethod members.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Holds no state beyond the four SQL strings; every member either returns a fixed value or
    /// returns one of those strings.
    /// </summary>
    class ScriptMethod11125 : BaseScriptMethod
    {
        #region Properties
        /// <summary>
        /// This is the same number that appears in the class name; keep the two in step when this
        /// class is copied as the template for a new script.
        /// </summary>
        public override int ScriptNumber => 11125;
        /// <summary>
        /// A new Version instance is built on each read, but Version compares by value, so every
        /// read gives an equal 2.0.2108.0.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        /// <summary>
        /// Declared as table manipulation; two of the four statements change table schemas, and the
        /// two view redefinitions are part of the same script.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        /// <summary>
        /// Fixed for this class; every instance reports the same collection.
        /// </summary>
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        #endregion

        /// <summary>
        /// Runs as an iterator, so no string is produced until the caller enumerates. Each new
        /// enumeration starts again at the first statement, so enumerating twice yields all four
        /// strings twice. Each string is a complete batch on its own, and their order matters as
        /// described on each yield.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // The column additions come first. Each is wrapped in IF NOT EXISTS against
            // INFORMATION_SCHEMA.COLUMNS, so running it again on a database that already has the
            // column does nothing instead of failing with a duplicate column error.
            yield return _alterContractHead;
            // The versions table gets the same column, so the ContractVersions view, which reads
            // VertragKopfVersions, can select it too.
            yield return _alterContractHeadVersions;
            // In SQL Server, ALTER VIEW must be the first statement in its batch, which is why
            // each view definition is a separate string rather than being appended to a column
            // script. If this yield moved above the first one, the view would reference
            // A.ReceiptUserStateI3D before the column exists and the ALTER would fail.
            yield return _alterContracts;
            // Relies on the column that the second statement adds, so the same ordering rule
            // applies here.
            yield return _alterContractsVersions;
        }

        /// <summary>
        /// Adds the column as INT NULL, so existing rows simply receive NULL and no default or
        /// backfill is needed. The existence check filters on column, table and schema name. A
        /// column of the same name in another table or schema therefore does not stop this table
        /// from getting it.
        /// </summary>
        private string _alterContractHead = @"
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'ReceiptUserStateI3D' AND C.TABLE_NAME = 'VertragKopf' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE VertragKopf
	ADD ReceiptUserStateI3D INT NULL
END
        ";

        /// <summary>
        /// Uses the same guard and the same INT NULL type as the head table. Keeping the types
        /// identical keeps ReceiptUserStateI3D the same type in both views.
        /// </summary>
        private string _alterContractHeadVersions = @"
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'ReceiptUserStateI3D' AND C.TABLE_NAME = 'VertragKopfVersions' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE VertragKopfVersions
	ADD ReceiptUserStateI3D INT NULL
END
        ";

        /// <summary>
        /// Restates the entire Contracts view, so any column left out of this text disappears from
        /// the view; the only new column is ReceiptUserStateI3D at the end. ALTER VIEW fails unless
        /// the view already exists. Ids use CASE WHEN x &lt;= 0 THEN NULL ELSE x END: 0 or -1
        /// become NULL, and NULL stays NULL because NULL &lt;= 0 is unknown and falls to ELSE,
        /// while CustomerI3D yields 0 instead. ISNULL(d, 0) turns a NULL datetime into day zero of
        /// 1900, and a YEAR below 1905 maps that and other early placeholder dates to NULL.
        /// ContractEnd and ContractTermination keep only values above 10.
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
	,NULL AS CostObjectI3D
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
FROM dbo.VertragKopf AS A
        ";
        /// <summary>
        /// Uses the same mappings as Contracts but reads VertragKopfVersions. When editing both
        /// views, note that this one has no MailRecipient or CreatedVersion column and adds
        /// OriginalI3D. ExtraKind packs two flags into one number: Stammblattbezogen counts 1 and
        /// KontingentVertrag counts 2, so both set gives 3, only the first gives 1, only the second
        /// gives 2, and any other case, including NULL, gives 0. ABS turns a Berechnungsart of -2
        /// into 2. Amounts pass through ISNULL and then DECIMAL(19,7), so a NULL contingent value
        /// shows as 0.0000000.
        /// </summary>
        private string _alterContractsVersions = @"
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
	,NULL AS CostObjectI3D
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
FROM dbo.VertragKopfVersions AS A
        ";
    }
}
