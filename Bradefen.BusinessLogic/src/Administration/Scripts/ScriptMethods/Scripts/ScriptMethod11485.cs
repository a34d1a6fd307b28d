/*
 * Redefines the SupplierCreditVoucherItems view to read from LiGutPos. It keeps only rows whose
 * LiGutKopf header is the current version, and a null AktuelleVersion counts as current. It maps
 * the item columns to English names. GetSqlQueries yields this one ALTER statement, tagged with
 * application version 2.0.2307.0.
 */
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11485 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(2, 0, 2307, 000);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alter;
        }

        /// <summary>
        /// Text comes from P.Text for kinds 1, 3, 4, 5, 11 and 12 and from Freitext otherwise, and
        /// null becomes an empty string. For kind 1, ChangeStock reads the article's Abbuchung
        /// flag, and for other kinds the item's own flag: 'J' or '1' gives 1, anything else or null
        /// gives 0. For example, a kind 1 item with no matching ARTIK row gets 0. QuantityProcessed
        /// is always 0. OriginReceiptI3D is filled only when UebernommenAusArt is 18.
        /// </summary>
        private string _alter = @"
ALTER VIEW [dbo].[SupplierCreditVoucherItems] AS
SELECT
	I3D = P.I3D,
	
	Kind = P.Art,
	ReceiptI3D = P.LiGutKopfI3D,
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
	CONVERT(DECIMAL(19,7), 0) AS QuantityProcessed,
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
    OriginReceiptI3D = KP.KalkKopfI3D,
	OriginKind = P.UebernommenAusArt,
	ReceiptOrderItemI3D = P.EKAusAufPosI3D,
	ReceiptOrderI3D = P.AuftragI3D,
	IsBooked = CAST(IIF(P.Gebucht = 1, 1, 0) AS BIT),
	DeliveryDatePlanned = P.LieferDatumSoll,
	DeliveryDate = P.LieferDatumIst,
	RMAItemI3D = P.RMAPosI3D 

FROM dbo.LiGutPos P
INNER JOIN dbo.LiGutKopf H ON H.I3D = P.LiGutKopfI3D
LEFT OUTER JOIN dbo.ARTIK A ON A.I3D = P.ArtikelI3D
LEFT OUTER JOIN dbo.KalkPos KP ON KP.I3D = P.UebernommenAusI3D AND P.UebernommenAusArt = 18
WHERE ISNULL(H.AktuelleVersion,1) = 1

";
    }
}
