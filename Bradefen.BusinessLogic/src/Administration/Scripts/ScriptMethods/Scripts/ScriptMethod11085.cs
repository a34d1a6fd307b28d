/*
 * Redefines the view dbo.SupplierOrderItems over dbo.BestPos2 rows, mapping their columns to
 * English names and joining BestKopf2 and ARTIK. GetSqlQueries yields the one ALTER VIEW
 * statement. ALTER VIEW has no existence guard, so the view must already exist, and each run
 * replaces its definition.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11085 : BaseScriptMethod
    {
        public override int ScriptNumber => 11085;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2105, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alter;
        }
        /// <summary>
        /// Text comes from P.Text for Art 1, 3, 4 or 5 and from P.Freitext otherwise, with NULL
        /// turned into ''. ChangeStock reads Abbuchung from the article for Art 1 and from the row
        /// otherwise. 'J' or '1' gives 1, while anything else, or NULL, gives 0, which includes the
        /// case where no ARTIK row matches. Expanded keeps NULL, 0 and 1 and turns any other value,
        /// such as 2, into 1. Quantities are rounded to seven places before conversion to
        /// DECIMAL(19,7). The INNER JOIN drops rows that have no BestKopf2 match, and a NULL
        /// AktuelleVersion counts as 1.
        /// </summary>
        private string _alter = @"
			ALTER VIEW [dbo].[SupplierOrderItems] AS
			SELECT
				I3D = P.I3D,
				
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
				ChangeStock = CASE WHEN P.Art = 1 THEN TRY_CAST(IIF(ISNULL(A.Abbuchung, 'N')='J' OR ISNULL(A.Abbuchung, 'N')='1',1,0) AS bit) 
					ELSE TRY_CAST(IIF(ISNULL(P.Abbuchung, 'N')='J' OR ISNULL(P.Abbuchung, 'N')='1',1,0) AS bit) END,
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
			
				OriginReceiptItemI3D = p.UebernommenAusI3D,
				OriginKind = p.UebernommenAusArt,
			
				ReceiptOrderItemI3D = p.EKAusAufPosI3D,
				ReceiptOrderI3D = p.AuftragI3D,
				DeliveryDatePlanned = P.LieferDatumSoll,
				DeliveryDate = P.LieferDatumIst,
				PurchaseInformations = P.Bestellinformation,
				PurchaseOrderNumber = P.BestellnrKunde
			FROM dbo.BestPos2 P
			INNER JOIN dbo.BestKopf2 h ON h.I3D = p.BestKopfI3D
			LEFT OUTER JOIN dbo.ARTIK A ON A.I3D = P.ArtikelI3D
			WHERE ISNULL(h.AktuelleVersion,1) = 1";
    }
}
