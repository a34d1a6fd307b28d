/*
 * Redefines the SupplierOrderItemVersions view so it lists the items of superseded supplier order
 * versions, which are the BestPos2 rows whose BestKopf2 head has AktuelleVersion 0. GetSqlQueries
 * yields the single ALTER VIEW held in a field. The view renames the item columns to English names
 * and normalises a few values on the way out.
 */
#region using

using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

#endregion

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11207 : BaseScriptMethod
    {
        #region properties

        public override int ScriptNumber => 11207;

        public override Version ApplicationVersion => new(2, 0, 2202);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        #endregion
        #region methods

        /// <summary>
        /// Only alters the view, so the view must already exist on the database, since ALTER VIEW
        /// does not create it.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _sqlAlterSupplierOrderItemVersions;
        }

        #endregion

        #region sql statements
#pragma warning disable

        /// <summary>
        /// A head with AktuelleVersion NULL counts as current through ISNULL and is left out. Text
        /// comes from Text for kinds 1, 3, 4 and 5 and from Freitext otherwise, and is '' if NULL.
        /// ChangeStock is 1 only for Abbuchung 'J' or '1'. Expanded keeps NULL, 0 and 1, and turns
        /// any other value, such as 2, into 1. Quantities are rounded to seven places, so
        /// 1.23456789 shows as 1.2345679.
        /// </summary>
        private string _sqlAlterSupplierOrderItemVersions = """
            ALTER VIEW [dbo].[SupplierOrderItemVersions] AS
            SELECT
            	I3D = P.I3D,
            	P.I3D AS OriginalI3D,
            	P.BestKopfI3D AS ReceiptVersionI3D,
            	Kind = P.Art,
            	ReceiptI3D = P.BestKopfI3D,
            		
            	Text = ISNULL(CASE WHEN P.Art IN (1,3,4,5) THEN P.Text ELSE P.Freitext END, ''),

            	FontStyle = P.FontStyle,
            	FontSize = P.FontSize,
            	FontName = P.FontName,
            	FontColor = P.FontColor,
            	
            	InternalPosition = P.Pos,

            	ArticleI3D = P.ArtikelI3D,
            	ArticleCode = P.Artikelcode,
            	EANCode = P.EANCode,
            	ManufacturerCode = P.Herstellercode,
            	Manufacturer = P.Hersteller,
            	SupplierManufacturerCode = P.Kreditorcode,
            	ChangeStock = TRY_CAST(IIF(ISNULL(P.Abbuchung, 'N')='J' OR ISNULL(P.Abbuchung, 'N')='1',1,0) AS bit),
            	ISNULL(P.Indent, 0) AS Indent,
            	CASE WHEN P.Expanded IS NULL OR P.Expanded IN (0, 1) THEN P.Expanded ELSE 1 END AS Expanded,
            	
            	CONVERT(DECIMAL(19,7), ROUND(P.Stk,7)) AS QuantityComplete,
            	CONVERT(DECIMAL(19,7), ROUND(P.StkGeliefert,7)) AS QuantityProcessed,
            	CONVERT(DECIMAL(19,7), ROUND(P.StkBenoetigt,7)) AS QuantityNeeded,
            	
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

            	ReceiptOrderItemI3D = p.EKAusAufPosI3D,
            	ReceiptOrderI3D = p.AuftragI3D,
            	DeliveryDatePlanned = P.LieferDatumSoll,
            	DeliveryDate = P.LieferDatumIst,
            	PurchaseInformations = P.Bestellinformation,
            	PurchaseOrderNumber = P.BestellnrKunde
            FROM dbo.BestPos2 P
            INNER JOIN dbo.BestKopf2 h ON h.I3D = p.BestKopfI3D
            WHERE ISNULL(h.AktuelleVersion,1) = 0
            """;

#pragma warning restore
		#endregion
	}
}
