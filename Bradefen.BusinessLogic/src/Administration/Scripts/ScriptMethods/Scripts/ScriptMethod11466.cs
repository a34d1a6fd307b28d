/*
 * Redefines the existing view cvw_ConsignmentArticleQuantity to give, for each order position
 * whose order head has Status 1, its article and a consignment quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11466 : BaseScriptMethod
    {
        /// <summary>
        /// The barcode count is used when the article needs scanning or has status-2 barcodes: 3
        /// such barcodes give 3, none with Kommisioniert 5 gives 5, and scanning required with none
        /// gives 0.
        /// </summary>
        private const string UpdateView = @"
ALTER VIEW [dbo].[cvw_ConsignmentArticleQuantity] AS 
SELECT 
	CASE WHEN a.BarcodeScanen = 1 OR bc.cnt > 0 THEN ISNULL(bc.cnt,0) ELSE ISNULL(ap.Kommisioniert,0) END AS ConsignmentQuantity 
	,ap.I3D AS OrderPosI3D, ap.ArtikelI3D AS ArticleI3D  
	FROM dbo.AufPos ap 
	INNER JOIN dbo.AufKopf ak ON ak.I3D = ap.AufKopfI3D AND ak.Status = 1  
	INNER JOIN dbo.ARTIK a ON a.i3d = ap.ArtikelI3D  
 LEFT OUTER JOIN  
		(select count(*) cnt, b.AufPosI3D   from barcode b 
		where b.Status = 2 group by  b.AufPosI3D) bc 
   ON bc.AufPosI3D = ap.I3D";

        public override System.Version ApplicationVersion => new (2, 0, 2304, 0);
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return UpdateView;
        }
    }
}
