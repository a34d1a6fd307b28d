/*
 * Redefines the MasterDataList view as one ALTER VIEW statement. Each GeraeteKopf row is combined
 * with its article, customer, contact person, one serial number, invoice and active contract. Raw
 * values are normalized so that readers get NULL or empty text instead of placeholder values.
 */
using Bradefen.DAO;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11380 : BaseScriptMethod
    {
        /// <summary>
        /// Rules in the SELECT: ids at or below 0 become NULL, and text columns default to ''. For
        /// dates, ISNULL(x, 0) turns a null date into 1900-01-01, and any year below 1905 becomes
        /// NULL, so null dates also come out as NULL. IsActive is 1 only when Status is 1, and a
        /// CurrencyFactor at or below 0 becomes 1. The barcode subquery ranks the barcodes of each
        /// main device by status descending, counting status 9 as 99, and joins only RowIndex 1.
        /// For example, statuses 1, 3 and 9 pick the status 9 barcode, and statuses 1 and 3 pick
        /// the status 3 one. Contracts join only where the VertragGeraete status is 1.
        /// </summary>
        private const string _alterViewMasterDataList = @"ALTER VIEW [dbo].[MasterDataList] AS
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
	, ArticleDescription = ISNULL(a.Artikelbeschreibung,'')
	, IsMsp = GK.IsMsp
FROM GeraeteKopf GK
LEFT OUTER JOIN MasterDataListItems MI ON MI.I3D = GK.HauptgeraetI3D 
LEFT OUTER JOIN ARTIK A ON A.I3D = MI.ArticleI3D
LEFT OUTER JOIN Kunden k ON k.I3D = GK.KundenI3D
LEFT OUTER JOIN Personen P ON P.I3D = GK.PersonID
LEFT OUTER JOIN (
	SELECT B.I3D, B.GeraetePosI3D, B.Barcode, ROW_NUMBER() OVER (PARTITION BY B.GeraetePosI3D ORDER BY CASE WHEN B.Status = 9 THEN 99 ELSE B.Status END DESC) AS RowIndex
	FROM Barcode B
	INNER JOIN GeraeteKopf GK ON GK.HauptgeraetI3D = B.GeraetePosI3D
) B ON B.GeraetePosI3D = ISNULL(GK.HauptgeraetI3D,0) AND B.RowIndex = 1
LEFT OUTER JOIN RechKopf RK ON RK.Nummer = GK.Rechnummer AND RK.Nummer <> 0
LEFT OUTER JOIN VertragGeraete vg ON vg.GeraeteKopfI3D = GK.I3D AND ISNULL(vg.Status,0) = 1";
        /// <summary>
        /// Same application version, 2.0.2210.0, as the neighbouring scripts.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2210, 0);
        public override IEnumerable<String> GetSqlQueries()
        {
            // The whole view definition is sent as a single statement.
            yield return _alterViewMasterDataList;
        }

    }
}
