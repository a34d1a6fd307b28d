/*
 * Adds a non-null bit flag IsMsp to dbo.GeraeteKopf and redefines three views, two of which expose
 * that flag. GetSqlQueries hands out four SQL statements one at a time in a fixed order: the
 * column, then MasterDataList, which reads GK.IsMsp, then cvw_MasterDataList, which passes
 * mdl.IsMsp on, and last ContractItems. The view bodies live in private string fields. The
 * overridden properties give the script its number 11215, application version 2.0.2202.0,
 * table-manipulation kind and SQLScriptCollection4.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Each ALTER VIEW replaces the whole view body, so every column a view must keep has to be
    /// listed again in these strings, not only IsMsp.
    /// </summary>
    internal class ScriptMethod11215 : BaseScriptMethod
    {
        public override int ScriptNumber => 11215;

        /// <summary>
        /// Script 11216 returns the same version and collection, so only ScriptNumber tells the two
        /// apart.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2202, 00);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// This is an iterator method, so no statement is returned until the caller enumerates. The
        /// statements then come out strictly in yield order, and the dependencies between the
        /// column and the views rely on that order.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // The column must exist before the views below select GK.IsMsp. NOT NULL with default
            // 0 gives existing devices the value 0.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "GeraeteKopf", "IsMsp", "bit", false, "0");
            // MasterDataList is altered before cvw_MasterDataList because the latter selects
            // mdl.IsMsp from it.
            yield return _alterMasterDataListView;
            // cvw_MasterDataList takes IsActive and the id columns already cleaned by
            // MasterDataList, where IsActive is 1 only for GK.Status 1, so Status 2 gives 0. It
            // builds ContactPerson itself without the outer ISNULL. 'Surname' plus 'Given' gives
            // 'Surname,Given'. Under default settings a NULL part makes the concatenation NULL, so
            // COALESCE keeps the other part. With both parts missing, the column is NULL here but
            // '' in MasterDataList.
            yield return _alterCvwMasterDataList;
            // ContractItems reads only VertragPos and ARTIK, not GeraeteKopf or the views above,
            // so those views do not force it to come last. ChangeStock is 1 for A.Abbuchung 'j' or
            // 'J', because LIKE 'J' has no wildcards and is applied after UPPER. Text takes
            // Freitext for Art 2 or 6 and Text otherwise. VATRate is rounded to two places, so
            // 7.456 becomes 7.46. Without a matching article, A.HasWorkItems is NULL and Kind
            // falls through to the device and Art rules.
            yield return _alterViewContractItems;
        }

        /// <summary>
        /// Dates with a year below 1905 count as unset. ISNULL(x, 0) turns NULL into 1900-01-01, so
        /// a missing date also becomes NULL. Ids and invoice numbers of 0 or below also map to
        /// NULL.
        /// </summary>
        private string _alterMasterDataListView = @"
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
FROM GeraeteKopf GK
LEFT OUTER JOIN MasterDataListItems MI ON MI.I3D = GK.HauptgeraetI3D 
LEFT OUTER JOIN ARTIK A ON A.I3D = MI.ArticleI3D
LEFT OUTER JOIN Kunden k ON k.I3D = GK.KundenI3D
LEFT OUTER JOIN Personen P ON P.I3D = GK.PersonID
LEFT OUTER JOIN Barcode B ON B.GeraetePosI3D = GK.HauptgeraetI3D  AND B.ArtikelI3D = MI.ArticleI3D And B.Status = 9
LEFT OUTER JOIN RechKopf RK ON RK.Nummer = GK.Rechnummer AND RK.Nummer <> 0
LEFT OUTER JOIN VertragGeraete vg ON vg.GeraeteKopfI3D = GK.I3D AND vg.Status = 1
    ";

        /// <summary>
        /// Builds on MasterDataList and reads article, serial number and contact person through its
        /// own joins, using the main item of the device.
        /// </summary>
        private string _alterCvwMasterDataList = @"
ALTER VIEW [dbo].[cvw_MasterDataList]
AS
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
    B.I3D SerialNumberI3D,
    B.Barcode SerialNumber,
    mdl.FreeInventoryNumber,
    mdl.ContractI3D,
	mdl.IsMsp
FROM
    MasterDataList mdl
    LEFT OUTER JOIN MasterDataListItems di ON di.IsMainItem = 1 AND di.HeadI3D = mdl.I3D
    LEFT OUTER JOIN ARTIK A ON A.I3D = di.ArticleI3D
    LEFT OUTER JOIN Kunden k ON k.I3D = mdl.CustomerI3D
    LEFT OUTER JOIN Personen p ON p.I3D = mdl.ContactPersonI3D
    LEFT OUTER JOIN Barcode B ON B.GeraetePosI3D = di.i3d
    ";

        /// <summary>
        /// Kind is 1 for articles with work items even when a device is linked. Otherwise any item
        /// with a device id above 0 becomes 7, and the rest keep Art, with NULL read as 0.
        /// Warehouse ids of 0 or below become -1 rather than NULL.
        /// </summary>
        private string _alterViewContractItems = @"
ALTER VIEW [dbo].[ContractItems] AS
SELECT
	VP.I3D
	,ISNULL(CASE WHEN VP.Art IN (2, 6) THEN VP.Freitext ELSE VP.Text END, '') AS Text
	,VP.Richtext AS RichText
	,VP.ArtikelI3D AS ArticleI3D
	,ISNULL(VP.Pos, 0) AS InternalPosition
	,ISNULL(VP.Indent, 0) AS Indent
	,ISNULL(VP.GrpID,0) AS GroupID
	,ABS(VP.Expanded) AS Expanded	
	,CASE 
		WHEN A.HasWorkItems = 1 THEN 1 -- Article with workitems are always kind article, even when GeraeteKopfI3D is > 0
		WHEN ISNULL(VP.GeraeteKopfI3D, 0) > 0 THEN 7 
		ELSE ISNULL(VP.Art, 0) END AS Kind	
	,ISNULL(VP.Artikelpositionsart, 0) AS ArticlePositionKind
	,CASE WHEN VP.MwstI3d <= 0 THEN NULL ELSE VP.MwstI3d END AS VATI3D
	,ISNULL(VP.VertragKopfI3D, 0) AS ReceiptI3D
	,CONVERT(DECIMAL(19,7), ISNULL(VP.Stk,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), ISNULL(VP.numGutAbhol, 0)) AS QuantityProcessed
	,VP.ErloesKTO AS RevenueAccount
	,CASE WHEN UPPER(A.Abbuchung) LIKE 'J' THEN 1 ELSE 0 END AS ChangeStock
	,VP.VKBasisWert AS BasePrice
	,VP.EK AS PurchaseBasePrice
	,CONVERT(DECIMAL(19,12), VP.Rabatt) AS Discount
	,CASE WHEN VP.SondervereinbarungI3D <= 0 THEN NULL ELSE VP.SondervereinbarungI3D END AS SpecialAgreementI3D
	,CONVERT(DECIMAL(9,2), ROUND(ISNULL(VP.MwstSatz,0),2)) AS VATRate
	,CASE WHEN VP.Kostenstelle <= 0 THEN NULL ELSE VP.Kostenstelle END AS CostCenterI3D
	,CASE WHEN VP.Kostentraeger <= 0 THEN NULL ELSE VP.Kostentraeger END AS CostObjectI3D
	,ISNULL(VP.Visible, 1) AS Visible
	,VP.FontStyle
	,VP.FontSize
	,VP.FontName
	,VP.FontColor
	,VP.EANCode AS EANCode
	,0 AS ShowImage
	,CONVERT(DECIMAL(19,7), ISNULL(VP.UrsprungEK, 0)) AS OriginalPurchasePrice
	,CASE WHEN ISNULL(VP.NebenlagerI3D, 0) <= 0 THEN -1 ELSE VP.NebenlagerI3D END AS WarehouseI3D
	,VP.WEEE AS WEEE 
	,'' AS PurchaseInformations
	,VP.Kundenkostenstelle AS CustomerCostCenter
	,VertragI3D AS ContractI3D
	,VP.BestellNr AS PurchaseOrderNumber
	,ISNULL(VP.IsBillingPartList, 0) AS IsBillingPartList
	,VP.Ursprung AS OriginReceiptItemI3D
	,VP.UrsprungI3D AS OriginReceiptI3D
	,VP.UrsprungArt AS OriginKind
	,CASE WHEN ISNULL(VP.Lieferdatum, 0) < 1905 THEN NULL ELSE VP.Lieferdatum END AS DeliveryDate
	,CASE WHEN ISNULL(VP.Benachrichtigungsdatum, 0) < 1905 THEN NULL ELSE VP.Benachrichtigungsdatum END AS NotificationDate
	,ISNULL(VP.Status, 0) AS State
	,VP.UniqAusgleichsArtikelID AS BalanceID
	,VP.GeraeteKopfI3D MasterDataListI3D
	,VP.Code AS ArticleCode
	,VP.HerstCode AS ManufacturerCode
	,VP.EKGrund AS ReasonForCustomPurchasePrice
FROM dbo.VertragPos VP
LEFT OUTER JOIN ARTIK A ON A.I3D = vp.ArtikelI3D";
    }
}
