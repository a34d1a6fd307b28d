/*
 * Redefines the database view cvw_BookKeepingReceipts as a BaseScriptMethod. ApplicationVersion
 * tags the script with 2.0.2211.0, and GetSqlQueries yields the single ALTER VIEW statement held
 * in _alterView, so a caller that enumerates it gets exactly one query. The view stacks four
 * receipt sources with UNION ALL and marks each row with a Type from 1 to 4. Through an INNER JOIN
 * to ZahKond, it keeps only rows whose payment condition has DatevExport equal to 1.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Type 1 rows come from RechKopf with cvw_InvoiceHead and also need IH.Number above 0 and
    /// IH.State other than 3. Type 2 rows come from GutKopf with cvw_CreditVoucherHead and have no
    /// further filter. Type 3 rows come from KalkKopf with cvw_SupplierInvoiceHead and need
    /// RK.Status 2, AktuelleVersion 1 and KeinBuchhaltungsexport other than 1. Type 4 rows come
    /// from LiGutKopf with cvw_SupplierCreditVoucherHead and need AktuelleVersion 1. The INNER
    /// JOINs to ZahKond, to both Laenkenn lookups and, for Types 3 and 4, to Kreditor drop any
    /// receipt whose reference finds no row.
    /// </summary>
    internal class ScriptMethod11430 : BaseScriptMethod
    {
       /// <summary>
       /// Each read builds a new Version instance holding the fixed value 2.0.2211.0. Changing
       /// these numbers changes only the version this script is tagged with, not the SQL it runs.
       /// </summary>
       public override Version ApplicationVersion => new(2, 0, 2211, 0);

        /// <summary>
        /// Written as an iterator, so nothing runs until the sequence is enumerated, and each
        /// enumeration yields the same _alterView text once. Further statements would be added as
        /// more yield return lines, which come out in the order written.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // In SQL Server, ALTER VIEW fails if the view does not exist yet, and it replaces the
            // whole definition, so this text must contain every column the view should keep. UNION
            // ALL matches columns by position and takes their names from the first SELECT. A new
            // column therefore goes at the same place in all four SELECTs, with NULL or '' where a
            // branch has no value. The unnamed NULL pair after BranchI3D in Types 2 to 4 lines up
            // with the two SEPA mandate columns of Type 1.
            yield return _alterView;
        }

        /// <summary>
        /// In Types 1 and 2, AddressBookKeepingNumber takes KB.BookKeepingNumber only when
        /// FilialI3D is above 0, ApplicationSettings row 10076 has ValueBool set and KB's number is
        /// non-empty. For example, FilialI3D 5 with the setting on and a KB value of '' gives
        /// K.BuchhaltNr. Types 3 and 4 take LF.BuchhaltNr when a LieferantenToFiliale row matches
        /// the branch (a NULL branch counts as 0) and its number is not NULL, '' or '0'; otherwise
        /// they take K.Datev. Type 3 amounts add freight and insurance unless the matching
        /// AsOwnPosition flag is 1, so net 100, freight 10 and flagged insurance 5 give 110.
        /// </summary>
        string _alterView = @"
ALTER VIEW [dbo].[cvw_BookKeepingReceipts]
AS
SELECT  1 AS Type, IH.I3D, IH.Number, ISNULL(RK.Zusatztext,'') AS Caption, '' AS VariableTextField1, NULL AS ExternalReceiptNumber, NULL AS ExternalReceiptDate, RK.FaelligAm AS DueDate, IH.Date, IH.Version,
        IIF(ISNULL(RK.FilialI3D,0) <= 0 OR ISNULL(Setting1.ValueBool,0) = 0 OR ISNULL(KB.BookKeepingNumber,'') = '', K.BuchhaltNr, KB.BookKeepingNumber) AS AddressBookKeepingNumber, 
                   IIF(ISNULL(RK.FilialI3D,0) <= 0 OR ISNULL(Setting1.ValueBool,0) = 0 OR ISNULL(KBAbwReAnschr.BookKeepingNumber, '') = '', KAbwReAnschr.BuchhaltNr, KBAbwReAnschr.BookKeepingNumber) AS BookKeepingNumberDifferentInvoiceAddress, 
                   K.SteuerNr AS TaxNumber, ZK.Zahlungstyp AS PaymentTypeNumber, ZK.Untdid4461,  
                   ZK.Kurztext AS PaymentConditionsText, rk.ZahlKond AS PaymentConditionFull, K.I3D AS AddressNumber, ZK.FaelligPlusTage AS DuePlusDays, AC.OwnSupplierNumber,
        LK2.Land AS Country, ZK.LaenPer1 AS Skonto1OffDay, ZK.Skonto1 AS Skonto1Percent, 
                   P.KurzZeich AS LastChangedBy,
        ZK.LaenPer2 AS Skonto2OffDay, ZK.Skonto2 AS Skonto2Percent, ZK.LaenPer3 AS Skonto3OffDay,
        K.Name AS AddressName, A.Strasse AS AddressStreet, A.Postfach AS AddressPostOfficeBox, A.PLZ AS AddressZip, 
                   A.Ort AS AddressCity,
        RK.Tel AS ContactPhone, RK.Fax AS ContactTelefax, RK.Mail AS ContactEMail, K.KdWWW AS CustomerWebSite, 
                   ISNULL(IIF(RK.FIBUSammelkonto = '',NULL,RK.FIBUSammelkonto), K.FIBUSammelkonto) AS CollectiveAccount, IH.State,
                   CONVERT(bit, CASE WHEN EXISTS(SELECT I3D FROM PORTRECH WHERE Art = 4 AND AnlageI3D = RK.I3D) THEN 1 ELSE 0 END) AS IsTransferred,
                   IH.NetPriceComplete, IH.NetPriceFCComplete, IH.TaxPriceComplete, IH.TaxPriceFCComplete, IH.ExclusiveOfVAT, LK.RWZeichen AS CurrencyISOCode,
                   IH.IsCashAsset, IH.CurrencyString, IH.CurrencyFactor, RK.ESRReferenznummer AS ESRCode, ZKL.I3D AS DeliveryConditionI3D, ZKL.Kurztext AS DeliveryConditionText,
                   ISNULL(RK.EDIExport,0) AS IsExportedToEdi, LK2.Kurzzeichen AS CountryShortCode, RK.Trackingnummer AS TrackingNumber, RK.BestNr AS ExternalPurchaseOrderNumber,
                   F.I3D AS BranchI3D, B.AuthorizationNumber AS SepaAuthorizationNumber, B.DirectDebitType AS SepaDirectDebitType, 
                   CAST(ISNULL(ZK.DTALastschrift,0) as bit) AS IsSepaActive, ISNULL(ZK.DTAAuswahl,0) AS SepaKind,
                  CASE WHEN ISNULL(RK.Lieferdatum,0) < 2 THEN NULL ELSE RK.Lieferdatum END AS DeliveryDate,
                   K.UmsaIdentNr AS SalesTaxIdentificationNumber,
				   B.I3D AS BankAccountI3D,
                   B.Kontonummer AS BankAccountNumber, 
                   B.BankverbNummer AS BankNumber,
				   RK.Ansprech AS ContactName,
				   RK.DocDirI3D AS DirectoryI3D,
				   RK.LiefKundAnschriftI3D As DeliveryAdressI3D, RK.LiefKundPersonI3D AS DeliveryContactI3D,
				   KA.Name AS DeliveryCustomerName,
				   DA.Strasse AS DeliveryStreet, DA.Postfach AS DeliveryPostOfficeBox, DA.Plz AS DeliveryZip, DA.Ort AS DeliveryCity,
				   DP.Tel1 AS DeliveryContactPhone, DP.Fax1 AS DeliveryContactTelefax, DP.Email1 AS DeliveryContactEMail, DP.AnsprechVorname AS DeliveryContactFirstName, DP.Ansprech AS DeliveryContactLastName, DPA.Anrede AS DeliveryContactSalutation,
				   NULL AS CustomerNumberAtSupplier,
				   COALESCE(b.IBAN, defaultBank.IBAN, '') AS IBAN,
				   COALESCE(b.SWIFT, defaultBank.SWIFT, '') AS SWIFT
FROM dbo.RechKopf RK
INNER JOIN dbo.cvw_InvoiceHead IH ON IH.I3D = RK.I3D
LEFT OUTER JOIN dbo.ApplicationSettings Setting1 ON Setting1.I3D = 10076
LEFT OUTER JOIN dbo.Kunden K ON K.I3D = RK.KundenID -- ON ((ISNULL(RK.RechKundFremd,0) = 0 OR ISNULL(RK.RechKundI3D,0) <= 0) AND K.I3D = RK.KundenID) OR (ISNULL(RK.RechKundFremd,0) = 1 AND K.I3D = RK.RechKundI3D)
LEFT OUTER JOIN dbo.CustomerToBranches KB ON KB.CustomerNumber = K.I3D AND KB.BranchI3D = RK.FilialI3D
LEFT OUTER JOIN dbo.Kunden KAbwReAnschr ON KAbwReAnschr.I3D = RK.RechKundI3D
LEFT OUTER JOIN dbo.CustomerToBranches KBAbwReAnschr ON KBAbwReAnschr.CustomerNumber = KAbwReAnschr.I3D AND KBAbwReAnschr.BranchI3D = ISNULL(RK.FilialI3D,0)
LEFT OUTER JOIN dbo.Anschrif A ON ((ISNULL(RK.RechKundFremd,0) = 0 OR ISNULL(RK.RechKundI3D,0) <= 0) AND A.I3D = RK.AnschriftID) OR (ISNULL(RK.RechKundFremd,0) = 1 AND A.I3D = RK.RechKundAnschriftI3D)
LEFT OUTER JOIN dbo.Anschrif DA ON DA.I3D = RK.LiefKundAnschriftI3D
LEFT OUTER JOIN dbo.Personen DP ON DP.I3D = RK.LiefKundPersonI3D
LEFT OUTER JOIN dbo.Anrede DPA ON DPA.I3D = DP.AnredeI3D
LEFT OUTER JOiN dbo.Kunden KA ON KA.I3D = RK.LiefKundI3D
INNER JOIN dbo.ZahKond ZK ON ZK.I3D = RK.ZahlKondID
LEFT OUTER JOIN dbo.ZahKond ZKL ON ZKL.I3D = RK.LieferBedID
INNER JOIN dbo.Laenkenn LK ON LK.I3D = RK.CurrencyI3D
LEFT OUTER JOIN dbo.Personal P ON P.I3D = RK.GeaendertVonI3D
INNER JOIN dbo.Laenkenn LK2 ON LK2.I3D = RK.LandI3D
LEFT OUTER JOIN dbo.Filiale F ON F.I3D = RK.FilialI3D
LEFT OUTER JOIN dbo.Bankverbindungen B ON B.I3D = RK.SepaMandateI3D
LEFT OUTER JOIN AccountCustomers AC ON AC.Number = RK.KundenID
LEFT OUTER JOIN dbo.Bankverbindungen defaultBank ON defaultBank.IsDefault = 1 AND defaultBank.Status = 1 AND defaultBank.ObjectArt = 0 AND defaultBank.ObjectI3D = k.KundenNummer AND RK.SepaMandateI3D IS NULL --objectArt = 0 -> customer & use customer number as I3D
WHERE IsNull(ZK.DatevExport, 0) = 1
AND IH.Number > 0
AND IH.State <> 3
UNION ALL
SELECT         2 AS Type, IH.I3D, IH.Number, ISNULL(RK.Zusatztext, '') AS Caption, '' AS VariableTextField1, NULL AS ExternalReceiptNumber, NULL AS ExternalReceiptDate, NULL AS DueDate, IH.Date, IH.Version,
        IIF(ISNULL(RK.FilialI3D,0) <= 0 OR ISNULL(Setting1.ValueBool,0) = 0 OR ISNULL(KB.BookKeepingNumber, '') = '', K.BuchhaltNr, KB.BookKeepingNumber) AS AddressBookKeepingNumber, 
                   IIF(ISNULL(RK.FilialI3D,0) <= 0 OR ISNULL(Setting1.ValueBool,0) = 0 OR ISNULL(KBAbwReAnschr.BookKeepingNumber, '') = '', KAbwReAnschr.BuchhaltNr, KBAbwReAnschr.BookKeepingNumber) AS BookKeepingNumberDifferentInvoiceAddress, 
                   K.SteuerNr AS TaxNumber, ZK.Zahlungstyp AS PaymentTypeNumber, ZK.Untdid4461, 
                   ZK.Kurztext AS PaymentConditionsText, rk.ZahlKond AS PaymentConditionFull, K.I3D AS AddressNumber, ZK.FaelligPlusTage AS DuePlusDays, AC.OwnSupplierNumber,
        LK2.Land AS Country, ZK.LaenPer1 AS Skonto1OffDay, ZK.Skonto1 AS Skonto1Percent, 
                   P.KurzZeich AS LastChangedBy,
        ZK.LaenPer2 AS Skonto2OffDay, ZK.Skonto2 AS Skonto2Percent, ZK.LaenPer3 AS Skonto3OffDay,
        K.Name AS AddressName, A.Strasse AS AddressStreet, A.Postfach AS AddressPostOfficeBox, A.PLZ AS AddressZip, 
                   A.Ort AS AddressCity,
        RK.Tel AS ContactPhone, RK.Fax AS ContactTelefax, RK.Mail AS ContactEMail, K.KdWWW AS CustomerWebSite, 
                   ISNULL(IIF(RK.FIBUSammelkonto = '',NULL,RK.FIBUSammelkonto), K.FIBUSammelkonto) AS CollectiveAccount, IH.State,
                   CONVERT(bit, CASE WHEN EXISTS(SELECT I3D FROM PORTRECH WHERE Art = 6 AND AnlageI3D = RK.I3D) THEN 1 ELSE 0 END) AS IsTransferred,
                   IH.NetPrice, IH.NetPriceFC, IH.TaxPrice, IH.TaxPriceFC, IH.ExclusiveOfVAT, LK.RWZeichen AS CurrencyISOCode,
                   IH.IsCashAsset, IH.CurrencyString, IH.CurrencyFactor, NULL AS ESRCode, NULL AS DeliveryConditionI3D, NULL AS DeliveryConditionText,
                   NULL AS IsExportedToEdi, LK2.Kurzzeichen AS CountryShortCode, NULL AS TrackingNumber, RK.BestNr AS ExternalPurchaseOrderNumber,
                   F.I3D AS BranchI3D, NULL, NULL, CAST(0 as bit) AS IsSepaActive, 0 AS SepaKind,
                   CASE WHEN ISNULL(RK.Lieferdatum,0) < 2 THEN NULL ELSE RK.Lieferdatum END AS DeliveryDate,
                   K.UmsaIdentNr AS SalesTaxIdentificationNumber,
				   NULL AS BankAccountI3D,
                   '' AS BankAccountNumber, 
                   '' AS BankNumber,
				   RK.Ansprech AS ContactName,
				   RK.DocDirI3D AS DirectoryI3D,
				   RK.LiefKundAnschriftI3D As DeliveryAdressI3D, RK.LiefKundPersonI3D AS DeliveryContactI3D,
				   KA.Name AS DeliveryCustomerName,
				   DA.Strasse AS DeliveryStreet, DA.Postfach AS DeliveryPostOfficeBox, DA.Plz AS DeliveryZip, DA.Ort AS DeliveryCity,
				   DP.Tel1 AS DeliveryContactPhone, DP.Fax1 AS DeliveryContactTelefax, DP.Email1 AS DeliveryContactEMail, DP.AnsprechVorname AS DeliveryContactFirstName, DP.Ansprech AS DeliveryContactLastName, DPA.Anrede AS DeliveryContactSalutation,
				   NULL AS CustomerNumberAtSupplier,
				   NULL AS IBAN,
				   NULL AS SWIFT
FROM dbo.GutKopf RK
INNER JOIN dbo.cvw_CreditVoucherHead IH ON IH.I3D = RK.I3D
LEFT OUTER JOIN dbo.ApplicationSettings Setting1 ON Setting1.I3D = 10076
LEFT OUTER JOIN dbo.Kunden K ON K.I3D = RK.KundenID -- ON ((ISNULL(RK.RechKundFremd,0) = 0 OR ISNULL(RK.RechKundI3D,0) <= 0) AND K.I3D = RK.KundenID) OR (ISNULL(RK.RechKundFremd,0) = 1 AND K.I3D = RK.RechKundI3D)
LEFT OUTER JOIN dbo.CustomerToBranches KB ON KB.CustomerNumber = K.I3D AND KB.BranchI3D = RK.FilialI3D
LEFT OUTER JOIN dbo.Kunden KAbwReAnschr ON KAbwReAnschr.I3D = RK.RechKundI3D
LEFT OUTER JOIN dbo.CustomerToBranches KBAbwReAnschr ON KBAbwReAnschr.CustomerNumber = KAbwReAnschr.I3D AND KBAbwReAnschr.BranchI3D = ISNULL(RK.FilialI3D,0)
LEFT OUTER JOIN dbo.Anschrif A ON ((ISNULL(RK.RechKundFremd,0) = 0 OR ISNULL(RK.RechKundI3D,0) <= 0) AND A.I3D = RK.AnschriftID) OR (ISNULL(RK.RechKundFremd,0) = 1 AND A.I3D = RK.RechKundAnschriftI3D)
LEFT OUTER JOIN dbo.Anschrif DA ON DA.I3D = RK.LiefKundAnschriftI3D
LEFT OUTER JOIN dbo.Personen DP ON DP.I3D = RK.LiefKundPersonI3D
LEFT OUTER JOIN dbo.Anrede DPA ON DPA.I3D = DP.AnredeI3D
LEFT OUTER JOiN dbo.Kunden KA ON KA.I3D = RK.LiefKundI3D
INNER JOIN dbo.ZahKond ZK ON ZK.I3D = RK.ZahlKondID
INNER JOIN dbo.Laenkenn LK ON LK.I3D = RK.CurrencyI3D
LEFT OUTER JOIN dbo.Personal P ON P.I3D = RK.GeaendertVonI3D
INNER JOIN dbo.Laenkenn LK2 ON LK2.I3D = RK.LandI3D
LEFT OUTER JOIN dbo.Filiale F ON F.I3D = RK.FilialI3D
LEFT OUTER JOIN AccountCustomers AC ON AC.Number = RK.KundenID
WHERE IsNull(ZK.DatevExport, 0) = 1
UNION ALL
SELECT         3 AS Type, IH.I3D, IH.Number, '' AS Caption, ISNULL(RK.VarFeld1,'') AS VariableTextField1, RK.RechnungsNr AS ExternalReceiptNumber, 
                   CASE WHEN YEAR(RK.RechnungsDatum) < 1905 THEN NULL ELSE RK.RechnungsDatum END AS ExternalReceiptDate, 
                   CASE WHEN YEAR(RK.FaelligAm) < 1905 THEN NULL ELSE RK.FaelligAm END AS DueDate, IH.Date, IH.Version,
        CASE WHEN LF.I3D IS NULL THEN K.Datev ELSE LF.BuchhaltNr END AS AddressBookKeepingNumber, '' AS BookKeepingNumberDifferentInvoiceAddress,  K.SteuerNr AS TaxNumber, ZK.Zahlungstyp AS PaymentTypeNumber, ZK.Untdid4461, 
                   ZK.Kurztext AS PaymentConditionsText, rk.ZahlKondText AS PaymentConditionFull, K.I3D AS AddressNumber, ZK.FaelligPlusTage AS DuePlusDays, '' AS OwnSupplierNumber,
        LK2.Land AS Country, ZK.LaenPer1 AS Skonto1OffDay, ZK.Skonto1 AS Skonto1Percent, 
                   P.KurzZeich AS LastChangedBy,
        ZK.LaenPer2 AS Skonto2OffDay, ZK.Skonto2 AS Skonto2Percent, ZK.LaenPer3 AS Skonto3OffDay,
        K.Name AS AddressName, A.Strasse AS AddressStreet, A.Postfach AS AddressPostOfficeBox, A.PLZ AS AddressZip, 
                   A.Ort AS AddressCity,
        RK.Tel AS ContactPhone, RK.Fax AS ContactTelefax, RK.Mail AS ContactEMail, K.WWW AS CustomerWebSite, 
                  ISNULL(IIF(RK.FIBUSammelkonto = '',NULL,RK.FIBUSammelkonto), K.FIBUSammelkonto) AS CollectiveAccount, IH.State,
                   CONVERT(bit, CASE WHEN EXISTS(SELECT I3D FROM PORTWARE WHERE Art = 18 AND Verwaltungs_Nr = RK.I3D) THEN 1 ELSE 0 END) AS IsTransferred,
                   IH.NetPriceComplete + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IH.FreightNetPriceComplete END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE IH.InsuranceNetPriceComplete END, 
                   IH.NetPriceFCComplete + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IH.FreightNetPriceFCComplete END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE  IH.InsuranceNetPriceFCComplete END, 
                   IH.TaxPriceComplete + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IH.FreightTaxPriceComplete END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE  IH.InsuranceTaxPriceComplete END,  
                   IH.TaxPriceFCComplete + CASE WHEN IH.FreightAsOwnPosition = 1 THEN 0 ELSE IH.FreightTaxPriceFCComplete END + CASE WHEN IH.InsuranceAsOwnPosition = 1 THEN 0 ELSE  IH.InsuranceTaxPriceFCComplete END, 
                   IH.ExclusiveOfVAT, LK.RWZeichen AS CurrencyISOCode,
                   IH.IsCashAsset, IH.CurrencyString, IH.CurrencyFactor, RK.ESRCodierzeile AS ESRCode, NULL AS DeliveryConditionI3D, NULL AS DeliveryConditionText,
                   NULL AS IsExportedToEdi, LK2.Kurzzeichen AS CountryShortCode, NULL AS TrackingNumber, NULL AS ExternalPurchaseOrderNumber,
                   ISNULL(RK.BranchI3D,0) AS BranchI3D, NULL, NULL, CAST(ISNULL(ZK.DTALastschrift,0) as bit) AS IsSepaActive, 0 AS SepaKind,
                   CASE WHEN YEAR(RK.RechnungsDatum) < 1905 THEN NULL ELSE RK.RechnungsDatum END AS DeliveryDate,
                   K.UmsaIdentNr AS SalesTaxIdentificationNumber,
				   ISNULL(B.I3D, B2.I3D) AS BankAccountI3D,
                   ISNULL(B.Kontonummer, B2.Kontonummer) AS BankAccountNumber,
                   ISNULL(B.BankverbNummer, B2.BankverbNummer) AS BankNumber,
				   '' AS ContactName,
				   RK.DocDirI3D AS DirectoryI3D,
				   NULL As DeliveryAdressI3D, NULL AS DeliveryContactI3D,
				   NULL AS DeliveryCustomerName,
				   NULL AS DeliveryStreet, NULL AS DeliveryPostOfficeBox, NULL AS DeliveryZip, NULL AS DeliveryCity,
				   NULL AS DeliveryContactPhone, NULL AS DeliveryContactTelefax, NULL AS DeliveryContactEMail, NULL AS DeliveryContactFirstName, NULL AS DeliveryContactLastName, NULL AS DeliveryContactSalutation,
				   COALESCE(LF.KdNrBeiLieferant, K.KredKdnr) AS CustomerNumberAtSupplier,
				   NULL AS IBAN,
				   NULL AS SWIFT
FROM dbo.KalkKopf RK
INNER JOIN dbo.cvw_SupplierInvoiceHead IH ON IH.I3D = RK.I3D
INNER JOIN dbo.Kreditor K ON K.I3D = RK.KreditorI3D
LEFT OUTER JOIN dbo.Anschrif A ON A.I3D = RK.AnschriftI3D
INNER JOIN dbo.ZahKond ZK ON ZK.I3D = RK.ZahlKondI3D
INNER JOIN dbo.Laenkenn LK ON LK.I3D = RK.CurrencyI3D
LEFT OUTER JOIN dbo.Personal P ON P.I3D = RK.GeaendertVonI3D
INNER JOIN dbo.Laenkenn LK2 ON LK2.I3D = RK.LandI3D
LEFT OUTER JOIN dbo.LieferantenToFiliale LF ON LF.LieferantI3D = K.I3D AND ISNULL(LF.FilialI3D,0) = ISNULL(RK.BranchI3D,0)  AND ISNULL(LF.BuchhaltNr, '0') <> '0' AND ISNULL(LF.BuchhaltNr, '') <> ''
LEFT OUTER JOIN dbo.Bankverbindungen B ON B.ObjectI3D = RK.KreditorI3D AND B.BankverbNummer = RK.BankVerbNummer AND B.ObjectArt = 1
LEFT OUTER JOIN dbo.Bankverbindungen B2 ON B2.I3D = RK.BankVerbNummer
WHERE IsNull(ZK.DatevExport, 0) = 1
AND ISNULL(RK.KeinBuchhaltungsexport,0) <> 1
AND RK.Status = 2
AND IsNull(RK.AktuelleVersion, 0) = 1
UNION ALL
SELECT         4 AS Type, IH.I3D, IH.Number, '' AS Caption, ISNULL(RK.VarFeld1,'') AS VariableTextField1, RK.GutschriftsNr AS ExternalReceiptNumber, 
                   CASE WHEN YEAR(RK.GutschriftsDatum) < 1905 THEN NULL ELSE RK.GutschriftsDatum END AS ExternalReceiptDate, 
                   CASE WHEN YEAR(RK.FaelligAm) < 1905 THEN NULL ELSE RK.FaelligAm END AS DueDate, IH.Date, IH.Version,
        CASE WHEN LF.I3D IS NULL THEN K.Datev ELSE LF.BuchhaltNr END AS AddressBookKeepingNumber,'' AS BookKeepingNumberDifferentInvoiceAddress, K.SteuerNr AS TaxNumber, ZK.Zahlungstyp AS PaymentTypeNumber, ZK.Untdid4461, 
                   ZK.Kurztext AS PaymentConditionsText, rk.ZahlKondText AS PaymentConditionFull, K.I3D AS AddressNumber, ZK.FaelligPlusTage AS DuePlusDays, '' AS OwnSupplierNumber,
        LK2.Land AS Country, ZK.LaenPer1 AS Skonto1OffDay, ZK.Skonto1 AS Skonto1Percent, 
                   P.KurzZeich AS LastChangedBy,
        ZK.LaenPer2 AS Skonto2OffDay, ZK.Skonto2 AS Skonto2Percent, ZK.LaenPer3 AS Skonto3OffDay,
        K.Name AS AddressName, A.Strasse AS AddressStreet, A.Postfach AS AddressPostOfficeBox, A.PLZ AS AddressZip, 
                   A.Ort AS AddressCity,
        RK.Tel AS ContactPhone, RK.Fax AS ContactTelefax, RK.Mail AS ContactEMail, K.WWW AS CustomerWebSite, 
                   ISNULL(IIF(RK.FIBUSammelkonto = '',NULL,RK.FIBUSammelkonto), K.FIBUSammelkonto) AS CollectiveAccount, IH.State,
                   CONVERT(bit, CASE WHEN EXISTS(SELECT I3D FROM PORTWARE WHERE Art = 148 AND Verwaltungs_Nr = RK.I3D) THEN 1 ELSE 0 END) AS IsTransferred,
                   IH.NetPrice, IH.NetPriceFC, IH.TaxPrice, IH.TaxPriceFC, IH.ExclusiveOfVAT, LK.RWZeichen AS CurrencyISOCode,
                   IH.IsCashAsset, IH.CurrencyString, IH.CurrencyFactor, NULL AS ESRCode, NULL AS DeliveryConditionI3D, NULL AS DeliveryConditionText,
                   NULL AS IsExportedToEdi, LK2.Kurzzeichen AS CountryShortCode, NULL AS TrackingNumber, NULL AS ExternalPurchaseOrderNumber,
                   ISNULL(RK.BranchI3D,0) AS BranchI3D, NULL, NULL, CAST(0 as bit) AS IsSepaActive, 0 AS SepaKind,
                   CASE WHEN YEAR(RK.GutschriftsDatum) < 1905 THEN NULL ELSE RK.GutschriftsDatum END AS DeliveryDate,
                   K.UmsaIdentNr AS SalesTaxIdentificationNumber,
				   NULL AS BankAccountI3D,
                   '' AS BankAccountNumber, 
                   '' AS BankNumber,
				   '' AS ContactName,
				   RK.DocDirI3D AS DirectoryI3D,
				   NULL As DeliveryAdressI3D, NULL AS DeliveryContactI3D,
				   NULL AS DeliveryCustomerName,
				   NULL AS DeliveryStreet, NULL AS DeliveryPostOfficeBox, NULL AS DeliveryZip, NULL AS DeliveryCity,
				   NULL AS DeliveryContactPhone, NULL AS DeliveryContactTelefax, NULL AS DeliveryContactEMail, NULL AS DeliveryContactFirstName, NULL AS DeliveryContactLastName, NULL AS DeliveryContactSalutation,
				   COALESCE(LF.KdNrBeiLieferant, K.KredKdnr) AS CustomerNumberAtSupplier,
				   NULL AS IBAN,
				   NULL AS SWIFT
FROM dbo.LiGutKopf RK
INNER JOIN dbo.cvw_SupplierCreditVoucherHead IH ON IH.I3D = RK.I3D
INNER JOIN dbo.Kreditor K ON K.I3D = RK.KreditorI3D
LEFT OUTER JOIN dbo.Anschrif A ON A.I3D = RK.AnschriftI3D
INNER JOIN dbo.ZahKond ZK ON ZK.I3D = RK.ZahlKondI3D
INNER JOIN dbo.Laenkenn LK ON LK.I3D = RK.CurrencyI3D
LEFT OUTER JOIN dbo.Personal P ON P.I3D = RK.GeaendertVonI3D
INNER JOIN dbo.Laenkenn LK2 ON LK2.I3D = RK.LandI3D
LEFT OUTER JOIN dbo.LieferantenToFiliale LF ON LF.LieferantI3D = K.I3D AND ISNULL(LF.FilialI3D,0) = ISNULL(RK.BranchI3D,0) AND ISNULL(LF.BuchhaltNr, '0') <> '0' AND ISNULL(LF.BuchhaltNr, '') <> ''
WHERE IsNull(ZK.DatevExport, 0) = 1
AND IsNull(RK.AktuelleVersion, 0) = 1
";
    }
}
