
/*
 * Redefines two existing SQL Server views so that they expose the invoice header columns of
 * RechKopf and RechKopfVersions under English aliases, with placeholder values normalised on the
 * way out. The class keeps no state: GetSqlQueries hands the two constant ALTER VIEW texts to the
 * script runner one at a time, Invoices before InvoiceVersions. Text columns such as Receiver,
 * Phone, Street and Zip come back as an empty string instead of NULL, and flag columns such as
 * IsCashAsset and HasPostOfficeBox come back as 0. The address recipient columns are only
 * left-trimmed, so a NULL there stays NULL. Columns such as Number, ProjectNumber and the ESR
 * fields pass through unchanged.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Brings the Invoices and InvoiceVersions views in line with the current RechKopf and
    /// RechKopfVersions columns. Both views must keep the same column list apart from OriginalI3D,
    /// so a column added to one belongs in the other as well.
    /// </summary>
    class ScriptMethod11456 : BaseScriptMethod
    {
        /// <summary>
        /// ALTER VIEW requires the view to exist already. Across this select, ids of zero or below
        /// become NULL and dates before 1905 become NULL. ISNULL(x, 0) turns a NULL date into day
        /// zero, which is 1900-01-01, so a missing date and a 1900 placeholder both fall under the
        /// 1905 test. CustomerI3D is the one id that maps to 0 rather than NULL, so consumers can
        /// expect it never to be NULL. CurrencyFactor defaults to 1 and CurrencyString to '€' when
        /// empty.
        /// </summary>
        private const string _alterInvoices = @"
ALTER VIEW [dbo].[Invoices] AS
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
	,CASE WHEN YEAR(ISNULL(A.Var1Rechnung,0)) < 1905 THEN NULL ELSE A.Var1Rechnung END AS VariableDateField
	,ISNULL(A.Teillieferung,0) AS IsPartialDeliveryPossible
    ,CASE WHEN A.ToDoI3D <= 0 THEN NULL ELSE A.ToDoI3D END AS ToDoI3D
    ,LTRIM(A.LizenznehmerKundEmpfaenger) AS LicenseeAddress
    ,CASE WHEN A.LizenznehmerKundI3D <= 0 THEN NULL ELSE A.LizenznehmerKundI3D END AS LicenseeAddressCustomerI3D
    ,CASE WHEN A.LizenznehmerKundAnschriftI3D <= 0 THEN NULL ELSE A.LizenznehmerKundAnschriftI3D END AS LicenseeAddressAddressI3D
    ,CASE WHEN A.LizenznehmerKundPersonI3D <= 0 THEN NULL ELSE A.LizenznehmerKundPersonI3D END AS LicenseeAddressContactPersonI3D
    ,A.LizenznehmerKundInfo AS LicenseeAddressInformation
	,A.ESRBetrag AS EsrAmount
	,A.ESRKodierzeileBetrag AS EsrCodelineAmount
	,A.ESRReferenznummer AS EsrReferenceNumber
	,A.IsFixed
	,A.VertragsI3D AS ContractI3D
	,ISNULL(A.LiefKundFremd, 0) AS UsedAlternativeDeliveryAddress
	,ISNULL(A.RechKundFremd, 0) AS UsedAlternativeInvoiceAddress
	,A.SepaMandateI3D AS MandatI3D
	,A.GUI3D AS ConcurrencyControlGuid
	,ISNULL(A.Bezahlt, 0) AS PaidFC
	,CASE WHEN YEAR(ISNULL(A.FaelligAm,0)) < 1905 THEN NULL ELSE A.FaelligAm END AS PaymentDueDate
	,A.ExternalInvoiceDate AS ExternalInvoiceDate
	,A.ExternalInvoiceNumber AS ExternalInvoiceNumber
	,ISNULL(A.CurrencyFactorIsFixed, 0) AS CurrencyFactorIsFixed
	,A.FIBUSammelkonto AS CollectiveAccount
	,A.CampaignI3D	
	,A.Trackingnummer AS TrackingNumber
	,A.TrackingNumberURL
	,A.ReceiptUserStateI3D
	,A.DownPaymentForOrderI3D
FROM dbo.RechKopf AS A";

        /// <summary>
        /// Same mapping as _alterInvoices, but it reads RechKopfVersions and also exposes
        /// OriginalI3D. Changing a column's mapping in only one of the two views makes current
        /// invoices and their versions disagree.
        /// </summary>
        private const string _alterInvoiceVersions = @"
ALTER VIEW [dbo].[InvoiceVersions] AS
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
	,CASE WHEN YEAR(ISNULL(A.Var1Rechnung,0)) < 1905 THEN NULL ELSE A.Var1Rechnung END AS VariableDateField
	,ISNULL(A.Teillieferung,0) AS IsPartialDeliveryPossible
    ,CASE WHEN A.ToDoI3D <= 0 THEN NULL ELSE A.ToDoI3D END AS ToDoI3D
    ,LTRIM(A.LizenznehmerKundEmpfaenger) AS LicenseeAddress
    ,CASE WHEN A.LizenznehmerKundI3D <= 0 THEN NULL ELSE A.LizenznehmerKundI3D END AS LicenseeAddressCustomerI3D
    ,CASE WHEN A.LizenznehmerKundAnschriftI3D <= 0 THEN NULL ELSE A.LizenznehmerKundAnschriftI3D END AS LicenseeAddressAddressI3D
    ,CASE WHEN A.LizenznehmerKundPersonI3D <= 0 THEN NULL ELSE A.LizenznehmerKundPersonI3D END AS LicenseeAddressContactPersonI3D
    ,A.LizenznehmerKundInfo AS LicenseeAddressInformation
	,A.ESRBetrag AS EsrAmount
	,A.ESRKodierzeileBetrag AS EsrCodelineAmount
	,A.ESRReferenznummer AS EsrReferenceNumber
	,A.IsFixed
	,A.VertragsI3D AS ContractI3D
	,ISNULL(A.LiefKundFremd, 0) AS UsedAlternativeDeliveryAddress
	,ISNULL(A.RechKundFremd, 0) AS UsedAlternativeInvoiceAddress
	,A.SepaMandateI3D AS MandatI3D
	,A.GUI3D AS ConcurrencyControlGuid
	,ISNULL(A.Bezahlt, 0) AS PaidFC
	,CASE WHEN YEAR(ISNULL(A.FaelligAm,0)) < 1905 THEN NULL ELSE A.FaelligAm END AS PaymentDueDate
	,A.ExternalInvoiceDate AS ExternalInvoiceDate
	,A.ExternalInvoiceNumber AS ExternalInvoiceNumber
	,ISNULL(A.CurrencyFactorIsFixed, 0) AS CurrencyFactorIsFixed
	,A.FIBUSammelkonto AS CollectiveAccount
	,A.CampaignI3D	
	,A.Trackingnummer AS TrackingNumber
	,A.TrackingNumberURL
	,A.ReceiptUserStateI3D
	,A.DownPaymentForOrderI3D
FROM dbo.RechKopfVersions AS A";

        /// <summary>
        /// Version assigned to these steps by the script runner.
        /// </summary>
        public override System.Version ApplicationVersion => new(2, 0, 2304, 0);
        /// <summary>
        /// Each statement is yielded on its own, because ALTER VIEW has to be the only statement in
        /// its batch.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Because this is an iterator, nothing here runs until the caller starts enumerating.
            // The Invoices text is handed out first, and the InvoiceVersions text is produced only
            // when the caller asks for the next element. An Invoices row shows how the view maps
            // values: KundenID NULL gives CustomerI3D 0, AnschriftID 0 gives AddressI3D NULL, and
            // ErstelltDatum 1904-12-31 gives CreatedAt NULL while 1905-01-01 is kept.
            yield return _alterInvoices;
            // In InvoiceVersions, OriginalI3D comes right after I3D, so every later column sits
            // one position further along than in Invoices. A consumer that reads the two views by
            // column position would be misaligned, while one that reads by name finds the same
            // aliases in both. A version row with CurrencyFactor NULL and CurrencyString NULL
            // reads as factor 1 and '€', the same result as the current invoice.
            yield return _alterInvoiceVersions;
        }
    }

}
