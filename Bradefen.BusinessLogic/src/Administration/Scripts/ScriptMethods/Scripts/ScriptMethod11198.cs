/*
 * Replaces the MasterDataList view definition and then sets Status to 0 on active VertragGeraete
 * rows that have no matching VertragPos. GetSqlQueries hands both statements back one at a time,
 * view first. Both are plain strings held in instance fields. Running them again redefines the
 * view the same way, and the update then finds no rows that still qualify.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{

internal class ScriptMethod11198 : BaseScriptMethod
{
    public override int ScriptNumber => 11198;
    public override Version ApplicationVersion => new Version(2, 0, 2201, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    /// <summary>
    /// Lege in <see cref="ScriptCollectionSource"/> fest,
    /// welche SQL-Datei als Datenquelle für dieses Skript dient.
    /// </summary>
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
    /// <summary>
    /// Each GeraeteKopf row is kept even without matches, because every join is LEFT OUTER. A
    /// device matching several active VertragGeraete rows or status-9 barcodes appears once per
    /// match. Ids of zero or below become NULL. Dates are wrapped in ISNULL(x, 0) and compared
    /// against year 1905, so a NULL date turns into 1900-01-01, has year 1900 and comes back as
    /// NULL. ALTER VIEW fails if the view does not exist yet.
    /// </summary>
    private string _alterMasterDataList = @" 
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
	, ArticleDescription = ISNULL(a.Artikelbeschreibung,'')
FROM GeraeteKopf GK
LEFT OUTER JOIN MasterDataListItems MI ON MI.I3D = GK.HauptgeraetI3D 
LEFT OUTER JOIN ARTIK A ON A.I3D = MI.ArticleI3D
LEFT OUTER JOIN Kunden k ON k.I3D = GK.KundenI3D
LEFT OUTER JOIN Personen P ON P.I3D = GK.PersonID
LEFT OUTER JOIN Barcode B ON B.GeraetePosI3D = GK.HauptgeraetI3D  AND B.ArtikelI3D = MI.ArticleI3D And B.Status = 9
LEFT OUTER JOIN RechKopf RK ON RK.Nummer = GK.Rechnummer AND RK.Nummer <> 0
LEFT OUTER JOIN VertragGeraete vg ON vg.GeraeteKopfI3D = GK.I3D AND vg.Status = 1";

    /// <summary>
    /// This is an anti-join: the LEFT JOIN plus VP.I3D IS NULL keeps only active rows whose
    /// contract and device pair has no position. Rows set to 0 here drop out of the view's
    /// ContractI3D join, which only accepts Status = 1.
    /// </summary>
    private string _fixContractDevices = @"
UPDATE VG
SET VG.Status = 0
FROM VertragGeraete VG
LEFT OUTER JOIN VertragPos VP ON VP.VertragKopfI3D = VG.VertragKopfI3D AND VP.GeraeteKopfI3D = VG.GeraeteKopfI3D
WHERE VP.I3D IS NULL
AND VG.Status = 1";

    /// <summary>
    /// Kann genutzt werden um weitere Skripte auszuführen
    /// </summary>
    public override IEnumerable<string> GetSqlQueries()
    {
        // The iterator is lazy, so each statement is produced only when the caller asks for the
        // next one.
        yield return _alterMasterDataList;
        yield return _fixContractDevices;
    }

}
}
