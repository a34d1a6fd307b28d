/*
 * Negates the serial-number link of position rows whose barcode has Status 9, then redefines the
 * MasterDataList view. The view flattens GeraeteKopf together with its main item, article,
 * customer, person, barcode, invoice and active contract.
 */
#nullable enable

using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11472 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new(2, 0, 2306, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _update;
            yield return _alter;
        }

        /// <summary>
        /// Only rows with ObjektArt 25 and a positive I3D are changed. Once SNI3D is negated, a row
        /// joins only a barcode whose I3D equals that negative value.
        /// </summary>
        private string _update = @"
update sp set sp.SNI3D = -sp.SNI3D 
from barcode b
inner join SeriennummerToPosition sp on sp.SNI3D = b.I3D and sp.ObjektArt = 25
where b.Status = 9 and sp.I3D > 0";
        /// <summary>
        /// Ids of zero or less become NULL. Dates are NULL when missing or before 1905, because
        /// ISNULL(x, 0) turns a NULL date into year 1900. Strings default to ''. CurrencyFactor of
        /// zero or less becomes 1. IsActive is 1 only for Status 1. ContactPerson gives
        /// "last,first" when both parts are set, and otherwise whichever part exists. AssetNumber
        /// takes the delivery note number for barcode Status 3 and the invoice number for Status 4.
        /// All joins are LEFT OUTER, so every GeraeteKopf row appears. A device with several
        /// matching barcodes or active contract links appears once per match.
        /// </summary>
        private string _alter = @"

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
	, IsMsp = GK.IsMsp
	, SerialNumberState = B.Status
	, AssetNumber = CASE WHEN b.Status = 3 THEN b.Lieferscheinnummer
	                     WHEN b.Status = 4 THEN b.Rechnungsnummer
                    ELSE Null END
FROM GeraeteKopf GK
LEFT OUTER JOIN GeraetePos GP ON GP.I3D = GK.HauptgeraetI3D 
LEFT OUTER JOIN ARTIK A ON A.I3D = GP.ArtikelI3D
LEFT OUTER JOIN Kunden k ON k.I3D = GK.KundenI3D
LEFT OUTER JOIN Personen P ON P.I3D = GK.PersonID
LEFT OUTER JOIN Barcode B ON B.GeraetePosI3D = GP.I3D  AND B.ArtikelI3D = GP.ArtikelI3D 
LEFT OUTER JOIN RechKopf RK ON RK.Nummer = GK.Rechnummer AND RK.Nummer <> 0
LEFT OUTER JOIN VertragGeraete vg ON vg.GeraeteKopfI3D = GK.I3D AND vg.Status = 1
";
    }
}
