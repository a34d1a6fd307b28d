/*
 * Redefines the MasterDataList view over the GeraeteKopf table, giving its columns English aliases
 * and turning placeholder values into NULLs or defaults. The class reports its number, application
 * version, kind and collection through overrides of BaseScriptMethod. GetSqlQueries hands over the
 * single ALTER VIEW statement.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11119 : BaseScriptMethod
    {
        public override int ScriptNumber => 11119;
        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// IDs and numbers of zero or below become NULL, and any date whose year is before 1905
        /// becomes NULL. Because ISNULL(date, 0) turns a missing date into 1900-01-01, a missing
        /// date is NULL too. IsActive is 1 only for Status 1, so a NULL status gives 0.
        /// ContactPerson gives "Name,FirstName" when both parts exist, otherwise whichever part is
        /// present, or an empty string. Article and barcode come only through the main item that
        /// HauptgeraetI3D points to, and invoice number 0 never matches RechKopf, so InvoiceI3D
        /// stays NULL there.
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
FROM GeraeteKopf GK
LEFT OUTER JOIN MasterDataListItems MI ON MI.I3D = GK.HauptgeraetI3D AND MI.IsMainItem = 1
LEFT OUTER JOIN ARTIK A ON A.I3D = MI.ArticleI3D
LEFT OUTER JOIN Kunden k ON k.I3D = GK.KundenI3D
LEFT OUTER JOIN Personen P ON P.I3D = GK.PersonID
LEFT OUTER JOIN Barcode B ON B.GeraetePosI3D = MI.I3D AND MI.IsMainItem = 1
LEFT OUTER JOIN RechKopf RK ON RK.Nummer = GK.Rechnummer AND RK.Nummer <> 0";

        /// <summary>
        /// Yields the view definition as the only query; ALTER VIEW fails unless the view already
        /// exists.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alterMasterDataList;
        }
    }
}
