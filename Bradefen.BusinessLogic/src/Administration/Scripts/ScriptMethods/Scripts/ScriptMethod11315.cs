/*
 * Adds a DeliveryNumber column to the EDI invoice head and item tables, then redefines the
 * supplier delivery-list and supplier invoice item views so both expose LieferscheinNr as
 * DeliveryNumber. The two column additions are yielded before the two view changes.
 */
using System;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Table and View creation
    /// </summary>
    internal class ScriptMethod11315 : BaseScriptMethod
    {
        public override int ScriptNumber => 11315;

        public override Version ApplicationVersion => new Version(2, 0, 2208, 0);

        /// <summary>
        /// Each ALTER VIEW needs its view to exist already. Each must be its own batch, which is
        /// why every statement is yielded separately.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Head and item tables get the same nvarchar(50) column with the same flag, so both
            // levels can hold a delivery number.
            yield return ScriptHelpers.AddColumnIfNotExists("EDIInvoiceHead", "DeliveryNumber", "nvarchar(50)", true);
            yield return ScriptHelpers.AddColumnIfNotExists("EDIInvoiceItems", "DeliveryNumber", "nvarchar(50)", true);

            yield return _alterSupplierDelivery;
            yield return _alterSupplieronvoice;
        }

        /// <summary>
        /// Text is taken from Text for the listed kinds and from Freitext otherwise, with NULL
        /// turned into an empty string. For ChangeStock, kind 1 reads the article's Abbuchung and
        /// every other kind reads the position's. 'J' or '1' gives 1, and anything else, including
        /// NULL (treated as 'N'), gives 0. Quantities are rounded to 7 decimals. OriginReceiptI3D
        /// is filled only when the origin kind is 7; otherwise the left join yields NULL.
        /// </summary>
        private string _alterSupplierDelivery = @"ALTER VIEW [dbo].[SupplierDeliveryListItems] AS
SELECT
	I3D = P.I3D,
	
	Kind = P.Art,
	ReceiptI3D = P.WareKopfI3D,
		
	Text = ISNULL(CASE WHEN P.Art IN (1,3,4,5,11,12) THEN P.Text ELSE P.Freitext END, ''),

	FontStyle = P.FontStyle,
	FontSize = P.FontSize,
	FontName = P.FontName,
	FontColor = P.FontColor,
	
	InternalPosition = P.Pos,

	ArticleI3D = P.ArtikelI3D,
	ArticleCode = P.Artikelcode,
	EANCode = P.EANCode,
	ManufacturerCode = P.Herstellercode,
	SupplierManufacturerCode = P.Kreditorcode,
	ChangeStock = CASE WHEN P.Art = 1 THEN TRY_CAST(IIF(ISNULL(A.Abbuchung, 'N')='J' OR ISNULL(A.Abbuchung, 'N')='1',1,0) AS bit) 
		ELSE TRY_CAST(IIF(ISNULL(P.Abbuchung, 'N')='J' OR ISNULL(P.Abbuchung, 'N')='1',1,0) AS bit) END,
	
	CONVERT(DECIMAL(19,7), ROUND(P.Stk,7)) AS QuantityComplete,
	CONVERT(DECIMAL(19,7), ROUND(P.StkKalkuliert,7)) AS QuantityProcessed,
	
	BasePrice = P.Preis,
	VATI3D = P.MwStI3D,
	VATRate = P.MwStSatz,
	
	SpecialAgreementI3D = P.SondervereinbarungI3D,
	CostCenterI3D = P.Kostenstelle,
	CostObjectI3D = P.Kostentraeger,
	WarehouseI3D = P.NebenlagerI3D,
	WEEE = P.WEEE,

    --Anderes
	ExpenseAccount = P.AufwandKTO,

	OriginReceiptItemI3D = P.UebernommenAusI3D,
    OriginReceiptI3D = BP.BestKopfI3D,
	OriginKind = P.UebernommenAusArt,

	ReceiptOrderItemI3D = P.EKAusAufPosI3D,
	ReceiptOrderI3D = P.AuftragI3D,
	PurchaseOrderQuantity = CONVERT(DECIMAL(19,7), ROUND(P.StkBestellt,7)),
	IsBooked = CAST(IIF(P.Gebucht = 1, 1, 0) AS BIT),
	DeliveryDatePlanned = P.LieferDatumSoll,
	DeliveryDate = P.LieferDatumIst,
	DeliveryNumber = P.LieferscheinNr
FROM dbo.WarePos P
LEFT OUTER JOIN dbo.ARTIK A ON A.I3D = P.ArtikelI3D
LEFT OUTER JOIN dbo.BestPos2 BP ON BP.I3D = P.UebernommenAusI3D AND P.UebernommenAusArt = 7 --SupplierOrder";

        /// <summary>
        /// This view mirrors the delivery view but reads KalkPos. It uses StkGutgeschrieben for
        /// QuantityProcessed and adds freight, insurance and the goods-receipt quantity. VATRate
        /// here turns NULL into 0 and rounds to 2 decimals, so 19.004 becomes 19.00.
        /// OriginReceiptI3D joins WarePos only for origin kind 8.
        /// </summary>
        private string _alterSupplieronvoice = @"ALTER VIEW [dbo].[SupplierInvoiceItems] AS
SELECT
	I3D = P.I3D,
	
	Kind = P.Art,
	ReceiptI3D = P.KalkKopfI3D,
		
	Text = ISNULL(CASE WHEN P.Art IN (1,3,4,5,11,12) THEN P.Text ELSE P.Freitext END, ''),

	FontStyle = P.FontStyle,
	FontSize = P.FontSize,
	FontName = P.FontName,
	FontColor = P.FontColor,
	
	InternalPosition = P.Pos,

	ArticleI3D = P.ArtikelI3D,
	ArticleCode = P.Artikelcode,
	EANCode = P.EANCode,
	ManufacturerCode = P.Herstellercode,
	SupplierManufacturerCode = P.Kreditorcode,
	ChangeStock = CASE WHEN P.Art = 1 THEN TRY_CAST(IIF(ISNULL(A.Abbuchung, 'N')='J' OR ISNULL(A.Abbuchung, 'N')='1',1,0) AS bit) 
		ELSE TRY_CAST(IIF(ISNULL(P.Abbuchung, 'N')='J' OR ISNULL(P.Abbuchung, 'N')='1',1,0) AS bit) END,
	
	CONVERT(DECIMAL(19,7), ROUND(P.Stk,7)) AS QuantityComplete,
	CONVERT(DECIMAL(19,7), ROUND(P.StkGutgeschrieben,7)) AS QuantityProcessed,
	
	BasePrice = P.Preis,
	VATI3D = P.MwStI3D,
	CONVERT(DECIMAL(9,2), ROUND(ISNULL(P.MwstSatz,0),2)) AS VATRate,
	
	SpecialAgreementI3D = P.SondervereinbarungI3D,
	CostCenterI3D = P.Kostenstelle,
	CostObjectI3D = P.Kostentraeger,
	WarehouseI3D = P.NebenlagerI3D,
	WEEE = P.WEEE,

    --Anderes
	ExpenseAccount = P.AufwandKTO,

	OriginReceiptItemI3D = P.UebernommenAusI3D,
    OriginReceiptI3D = WP.WareKopfI3D,
	OriginKind = P.UebernommenAusArt,

	FreightAmount = Fracht,
	InsuranceAmount = Versicherung,

	ReceiptOrderItemI3D = P.EKAusAufPosI3D,
	ReceiptOrderI3D = P.AuftragI3D,
	PurchaseOrderQuantity = CONVERT(DECIMAL(19,7), ROUND(P.StkBestellt,7)),
	SupplierDeliveryListQuantity = CONVERT(DECIMAL(19,7), ROUND(P.StkWareneingang,7)),
	IsBooked = CAST(IIF(P.Gebucht = 1, 1, 0) AS BIT),
	DeliveryDatePlanned = P.LieferDatumSoll,
	DeliveryDate = P.LieferDatumIst,
	DeliveryNumber = P.LieferscheinNr
FROM dbo.KalkPos P
LEFT OUTER JOIN dbo.ARTIK A ON A.I3D = P.ArtikelI3D
LEFT OUTER JOIN dbo.WarePos WP ON WP.I3D = P.UebernommenAusI3D AND P.UebernommenAusArt = 8 --SupplierDeliveryList";
	}
}
