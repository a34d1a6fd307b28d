/*
 * Redefines the MasterDataList view and the cvw_MasterDataList view built on it, then sets Status
 * to 0 on surplus active VertragGeraete links. GetSqlQueries yields the three SQL batches in that
 * order. MasterDataList joins VertragGeraete only where Status = 1, so the third batch changes
 * which ContractI3D values the view returns.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11179 : BaseScriptMethod
    {
		public override int ScriptNumber => 11179;

		public override Version ApplicationVersion => new(2, 00, 2111, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Every join is a left join, so each GeraeteKopf row appears even without matches, and it
        /// can appear more than once when a device has several active VertragGeraete links. Ids of
        /// zero or below become NULL. Dates pass through ISNULL(x, 0) and YEAR before the check, so
        /// a NULL date gives YEAR(0) = 1900, which is below 1905 and also yields NULL. Barcode rows
        /// join only when the main item row has IsMainItem = 1 and the same article, and an invoice
        /// number of 0 never matches RechKopf.
        /// </summary>
        private string _alterView = @"
ALTER VIEW [dbo].[MasterDataList] AS
SELECT 
	I3D = GK.I3D
	, SerialNumberI3D = B.I3D
	, SerialNumber = ISNULL(B.Barcode, '')
	, Caption = GK.Text
	, InvoiceItemI3D = IIF((ISNULL(Gk.RechPosI3D, 0)) <= 0, NULL, GK.RechPosI3D)
	, InvoiceI3D = RK.I3D
	, InvoiceNumber = IIF((ISNULL(Gk.Rechnummer, 0)) <= 0, NULL, GK.Rechnummer)
	, InvoiceDate = IIF(YEAR(ISNULL(GK.Rechdatum, 0)) < 1905, NULL, GK.Rechdatum)
	, CreatedByI3D = IIF(GK.ErstellerPersonalI3D <= 0, NULL, GK.ErstellerPersonalI3D)
	, CreatedAt = IIF(YEAR(ISNULL(GK.Erstelldatum, 0)) < 1905, NULL, GK.Erstelldatum)
	, CreatedThroughApplicationVersion = ISNULL(GK.BradefenVersion, '')
	, ChangedByI3D = IIF(GK.GeaendertVonI3D <= 0, NULL, GK.GeaendertVonI3D)
	, ChangedAt = IIF(YEAR(ISNULL(GK.AenderungsDatum, 0)) < 1905, NULL, GK.AenderungsDatum)
	, ChangedThroughApplicationVersion = ISNULL(GK.GeaendertVersion, '')
	, CounterDevice = ISNULL(GK.ClickGeraet, 0) -- Nicht gebraucht?
	, CustomerI3D = GK.KundenI3D
	, AddressI3D = IIF(GK.AnschriftID <= 0, NULL, GK.AnschriftID)
	, ContactPersonI3D = IIF(GK.PersonID <= 0, NULL, GK.PersonID)
	, IsActive = IIF(GK.Status = 1, 1, 0)
	, Number = GK.Nummer
	, CurrencyI3D = IIF(GK.CurrencyI3D <= 0, NULL, GK.CurrencyI3D) -- Nicht gebraucht?
	, CurrencyFactor = IIF(GK.CurrencyFactor <= 0, 1, GK.CurrencyFactor) -- nicht gebraucht?
	, CurrencyString = ISNULL(GK.CurrencyString, '€') -- nicht gebraucht?
	, InfoShort = ISNULL(GK.Standort, '')
	, Info = ISNULL(GK.StandortLang, '')
	, DirectoryI3D = GK.DocDiri3D 
	, Date = IIF(YEAR(ISNULL(GK.Datum, 0)) < 1905, NULL, GK.Datum)
	, FreeInventoryNumber = ISNULL(GK.FreeInventoryNumber, '')
	, CustomerName = ISNULL(K.Name, '')
	, ArticleCode = ISNULL(A.Artikelcode, '')
	, ContactPerson = ISNULL(COALESCE(p.Ansprech + ',' + p.AnsprechVorname, p.Ansprech, p.AnsprechVorname), '') --Streichen?
	, MainItemI3D = GK.HauptgeraetI3D
	, ContractI3D = vg.VertragKopfI3D
FROM GeraeteKopf GK
LEFT OUTER JOIN MasterDataListItems MI ON MI.I3D = GK.HauptgeraetI3D 
LEFT OUTER JOIN ARTIK A ON A.I3D = MI.ArticleI3D
LEFT OUTER JOIN Kunden k ON k.I3D = GK.KundenI3D
LEFT OUTER JOIN Personen P ON P.I3D = GK.PersonID
LEFT OUTER JOIN Barcode B ON B.GeraetePosI3D = GK.HauptgeraetI3D AND MI.IsMainItem = 1 AND B.ArtikelI3D = MI.ArticleI3D
LEFT OUTER JOIN RechKopf RK ON RK.Nummer = GK.Rechnummer AND RK.Nummer <> 0
LEFT OUTER JOIN VertragGeraete vg ON vg.GeraeteKopfI3D = GK.I3D AND vg.Status = 1
        ";

        /// <summary>
        /// Reads from MasterDataList rather than GeraeteKopf, so it relies on columns the first
        /// batch defines, among them SerialNumberI3D and SerialNumber. Unlike the base view,
        /// Customer and ContactPerson stay NULL when no customer or person matches, and the main
        /// item is found through HeadI3D with IsMainItem = 1.
        /// </summary>
        private string _alterCVW = @"
ALTER VIEW [dbo].[cvw_MasterDataList] AS
SELECT
    mdl.I3D,
    mdl.Caption,
    mdl.InfoShort AS Place,
    mdl.CustomerI3D,
    mdl.ContactPersonI3D,
    mdl.AddressI3D,
    mdl.Date,
    mdl.IsActive,
    mdl.DirectoryI3D AS DocDiri3D,
    k.Name Customer,
    ISNULL(A.Artikelcode, '') ArticleCode,
    COALESCE(p.Ansprech + ',' + p.AnsprechVorname, p.Ansprech, p.AnsprechVorname) ContactPerson,
    mdl.SerialNumberI3D SerialNumberI3D,
    mdl.SerialNumber SerialNumber
FROM
    MasterDataList mdl
    LEFT OUTER JOIN MasterDataListItems di ON di.IsMainItem = 1 AND di.HeadI3D = mdl.I3D
    LEFT OUTER JOIN ARTIK A ON A.I3D = di.ArticleI3D
    LEFT OUTER JOIN Kunden k ON k.I3D = mdl.CustomerI3D
    LEFT OUTER JOIN Personen p ON p.I3D = mdl.ContactPersonI3D
        ";

        /// <summary>
        /// Deactivates every active VertragGeraete row whose device has more than one active link
        /// and whose contract has no VertragPos row for that device, while another link of that
        /// device has one. When every duplicate link has such a position, or none do, none are touched.
        /// </summary>
        private string _fixDuplicateValues = @"
-- Get the possible duplicate entries in VertragGereate
WITH ContainsDuplicates AS
(
	SELECT VG.GeraeteKopfI3D
	FROM VertragGeraete VG
	WHERE VG.Status = 1
	GROUP BY VG.GeraeteKopfI3D
	HAVING COUNT(*) > 1
),
-- Get the ContractI3Ds which are not the duplicate value
NotTheDuplicate AS
(
	SELECT VK.I3D AS ContractI3D, VP.GeraeteKopfI3D
	FROM VertragKopf VK
	INNER JOIN VertragPos VP ON VP.VertragKopfI3D = VK.I3D AND VP.GeraeteKopfI3D IS NOT NULL
	INNER JOIN containsDuplicates CD ON CD.GeraeteKopfI3D = VP.GeraeteKopfI3D
)

--Fix the duplicates to make them inactive
UPDATE VG
SET VG.Status = 0
FROM VertragGeraete VG
INNER JOIN ContainsDuplicates CD ON CD.GeraeteKopfI3D = VG.GeraeteKopfI3D
LEFT OUTER JOIN NotTheDuplicate ND ON ND.ContractI3D = VG.VertragKopfI3D AND ND.GeraeteKopfI3D = VG.GeraeteKopfI3D
WHERE ND.ContractI3D IS NULL
	AND EXISTS (SELECT 1 FROM NotTheDuplicate N2 WHERE N2.GeraeteKopfI3D = VG.GeraeteKopfI3D)
    ";

        public override IEnumerable<string> GetSqlQueries()
		{
            yield return _alterView;
            yield return _alterCVW;
            // Example: device 7 has active links to contracts 10 and 11, and VertragPos holds
            // device 7 only under contract 10, so the link to contract 11 gets Status 0 and
            // MasterDataList then returns one row for device 7 with ContractI3D 10.
            yield return _fixDuplicateValues;
		}
	}
}
