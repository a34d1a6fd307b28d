/*
 * Redefines the cvw_BookKeepingAddresses view so one result set lists customers from Kunden
 * (AddressKind 0) and creditors from Kreditor (AddressKind 1). Each row carries the default
 * address, default bank connection, country, payment data and last document date. GetSqlQueries
 * yields that single ALTER VIEW, which needs the view to exist already.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11294 : BaseScriptMethod
    {
        public override int ScriptNumber { get => 11294; }

        public override Version ApplicationVersion { get => new(2, 0, 2206); }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        /// <summary>
        /// Both SELECT branches must keep the same column count and order, because UNION matches
        /// columns by position and takes names from the first branch. Aliases such as
        /// TaxIdentificationNumber and WebSite in the creditor branch therefore do not appear in
        /// the view. UNION also drops rows that are identical in every column. Left joins keep a
        /// person without a default address, bank or country, and those columns are null. Limit
        /// treats null as 0 and rounds to two places, so 1234.567 becomes 1234.57.
        /// </summary>
        private string AlterViewBookKeepingAddresses = @"
ALTER VIEW [dbo].[cvw_BookKeepingAddresses]
      AS   
      SELECT 
         0 AS AddressKind,
      K.I3D AS AddressNumber, 
      K.BuchhaltNr AS BookKeepingNumber,
         NULL AS OwnNumberByAddress,
         0 AS IsBookKeepingNumberFromBranch,
      K.Name AS Name,
      K.Kurzbezeichnung AS Matchcode,
      K.Fon AS Phone,
      K.Fax AS Telefax,
      K.KdEMail AS EMail,
      K.KdWWW AS Website,
      K.UmsaIdentNr AS SalesTaxIdentificationNumber,
      K.SteuerNr AS TaxNumber,
      K.AnlaDatum AS CreatedDate,
      K.Aenderung AS ChangedDate,

      BVBN.BankName AS Bank, 
      BVBN.BLZ AS BankCode,
      BVBN.Kontonummer AS BankAccountNumber,
      LB.Land AS BankCountry,
	  LB.Kurzzeichen AS BankCountryCode,
      BVBN.Ort AS BankCity,
      BVBN.Strasse AS BankStreet,
      BVBN.IBAN AS BankIBAN,
      BVBN.BIC AS BankBIC,
      BVBN.Zahlungsart AS BankPaymentKind,
      BVBN.BankverbNummer AS BankNumber,
      
      CONVERT(DECIMAL(19,2), ROUND(ISNULL(K.Limit,0),2)) AS Limit,
      K.FIBUSammelkonto AS CollectiveAccount,
      (SELECT MAX(RK.Datum) FROM RechKopf RK WHERE RK.KundenID = K.I3D) AS LastInvoiceAt,
      ISNULL(KDZK.Zahlungstyp, ADZK.Zahlungstyp) AS PaymentType,
         CAST(ISNULL(KDZK.DTALastschrift,0) as bit) AS IsSepaActive, ISNULL(KDZK.DTAAuswahl,0) AS SepaKind,
         A.Abteilung AS Department,
      A.Strasse AS Street,
      A.Plz AS Zip,
      A.Postfach AS PostOfficeBox,
      A.Ort AS City,
      A.Kommentar AS Comment,
      
      L.Kurzzeichen AS CountryCode,
      L.Land AS CountryName,
      CAST(ISNULL(L.EUMitglied,0) as BIT) AS IsEUMember,
      L.RWZeichen AS CurrencyISO,
         ISNULL(K.RWUebergabe,0) AS IsExported
FROM Kunden K
LEFT OUTER JOIN Anschrif A ON A.Kunde = K.I3D AND A.KundeDefault = 1 AND A.Status = 1
LEFT OUTER JOIN Laenkenn L ON L.I3D = A.Land

LEFT OUTER JOIN Bankverbindungen BVBN ON ((BVBN.ObjectI3D = K.I3D) AND ( BVBN.ObjectArt = 0 ) AND (BVBN.IsDefault = 1) AND (BVBN.Status = 1))
LEFT OUTER JOIN Laenkenn LB ON LB.I3D = BVBN.LandI3D
LEFT OUTER JOIN Laenkenn LB2 ON LB2.I3D = K.BankLand02
LEFT OUTER JOIN Zahkond KDZK ON KDZK.I3D = K.ZahlKondRech
LEFT OUTER JOIN Stammdat SD ON SD.I3D = 407
LEFT OUTER JOIN ZahKond ADZK ON ADZK.I3D = SD.Wert

WHERE 1=1
AND K.Gesperrt <> 1
AND K.Status = 1

UNION

SELECT 
         1 AS AddressKind,
      K.I3D AS AddressNumber,
         K.Datev AS BookKeepingNumber,
         K.KredKdnr AS OwnNumberByAddress,
         0 AS IsBookKeepingNumberFromBranch,
      K.Name AS Name,
      K.Kurzbezeichnung AS Matchcode,
      K.Fon AS Phone, 
      K.Fax AS Telefax,
      K.EMail AS EMail,
      K.WWW AS WebSite,
      K.UmsaIdentNr AS TaxIdentificationNumber,
      K.SteuerNr AS TaxNumber,
      K.AnlaDatum AS CreatedDate,
      K.Aenderung AS ChangedDate,

      BVBN.BankName AS Bank,
      BVBN.BLZ AS BankCode,
      BVBN.Kontonummer AS BankAccountNumber,
      LB.Land AS BankCountry,
	  LB.Kurzzeichen AS BankCountryCode,
      BVBN.Ort AS BankCity,
      BVBN.Strasse AS BankStreet,
      BVBN.IBAN AS BankIBAN,
      BVBN.BIC AS BankBIC,
      BVBN.Zahlungsart AS BankPaymentKind,
      BVBN.BankverbNummer AS BankNumber,
      
      CONVERT(DECIMAL(19,2), ROUND(ISNULL(K.Limit,0),2)) AS Limit,
      K.FIBUSammelkonto AS CollectiveAccount,
      (SELECT MAX(RK.Datum) FROM KalkKopf RK WHERE RK.KreditorI3D = K.I3D) AS LastInvoiceAt,
      ZK.Zahlungstyp AS PaymentType,
         CAST(0 as bit) AS IsSepaActive, 0 AS SepaKind,
      A.Abteilung AS Department,
      A.Strasse AS Street,
      A.Plz AS Zip,
      A.Postfach AS PostOfficeBox,
      A.Ort AS City,
      A.Kommentar AS Comment,
      L.Kurzzeichen AS CountryCode,
      L.Land AS CountryName,
      CAST(ISNULL(L.EUMitglied,0) AS Bit) AS IsEUMember,
      L.RWZeichen AS CurrencyISO,
         ISNULL(K.RWUebergabe,0) AS IsExported
FROM Kreditor K
LEFT OUTER JOIN Anschrif A ON A.Kreditor = K.I3D AND A.KreditorDefault = 1 AND A.Status = 1
LEFT OUTER JOIN Laenkenn L ON L.I3D = A.Land

LEFT OUTER JOIN Bankverbindungen BVBN ON ((BVBN.ObjectI3D = K.I3D) AND ( BVBN.ObjectArt = 1 ) AND (BVBN.IsDefault = 1) AND (BVBN.Status = 1))
LEFT OUTER JOIN Laenkenn LB ON LB.I3D = BVBN.LandI3D
LEFT OUTER JOIN Laenkenn LB2 ON LB2.I3D = K.BankLand02
LEFT OUTER JOIN Zahkond ZK ON ZK.I3D = K.ZahlKond

WHERE K.Status = 1
AND IsNull(K.KeinBuchhaltungsexport, 0) <> 1
";

        /// <summary>
        /// Customer rows need Status = 1 and Gesperrt other than 1, and a null Gesperrt also
        /// excludes the row under &lt;&gt;. The creditor branch wraps KeinBuchhaltungsexport in
        /// IsNull, so a null there counts as 0 and the row stays in.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // PaymentType takes the customer's own payment condition and falls back to the one
            // referenced by a Stammdat row's Wert. The SEPA fields come from the customer's
            // condition, with 0 when it is missing, and creditors get a constant 0 for both.
            // LastInvoiceAt is the latest RechKopf date for customers and the latest KalkKopf date
            // for creditors, and is null when there is none.
            yield return AlterViewBookKeepingAddresses;
        }
    }
}
