/*
 * Yields two view redefinitions and then five updates that move barcode rows out of status 9 or 8
 * into 4, 3 or 27. GetSqlQueries returns the constants in declaration order, and that order
 * decides which status a row ends with.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;
internal class ScriptMethod11482 : BaseScriptMethod
{

    /// <summary>
    /// Rows with no LagerI3D are grouped under -1, the key cvw_ArticleCount joins on for main-stock
    /// rows. COUNT_BIG and the two-part dbo.Barcode name are what a schema-bound grouped view
    /// requires.
    /// </summary>
    const string _alterBarcode = @"
ALTER VIEW [dbo].[cvw_BarcodeCount]  
WITH SCHEMABINDING
AS
SELECT b.ArtikelI3D, ISNULL(b.LagerI3D,-1) LagerI3D, COUNT_BIG(*) cnt 
 FROM dbo.Barcode b 
WHERE b.Status in (1,2,8,9)
GROUP BY  b.ArtikelI3D,ISNULL(b.LagerI3D,-1)
";

    /// <summary>
    /// Gives each article a LagerI3D -1, kind 0 row, plus one row per NebenlagerArtikel with a
    /// positive warehouse; barcodes are counted only when BarcodeScanen = 1 and Stammdat row 1490
    /// holds 1, else stored quantity is used.
    /// </summary>
    const string _alterArticle = @"
ALTER VIEW [dbo].[cvw_ArticleCount] AS
 SELECT
 a.i3d ArtikelI3D,
 - 1 LagerI3D,
 0 WarehouseKind,
 CASE WHEN a.BarcodeScanen = 1 AND s.Wert = 1 THEN ISNULL(bc.cnt, 0) ELSE a.Menge END cnt
 FROM Artik a 
 LEFT JOIN cvw_BarcodeCount bc ON bc.ArtikelI3D = a.I3D AND bc.LagerI3D = - 1
 INNER JOIN Stammdat s ON s.I3D = 1490
 UNION
 SELECT
 na.ArtikelI3D,
 na.NebenlagerI3D,
 WH.WarehouseKind,
 CASE WHEN a.BarcodeScanen = 1 AND s.Wert = 1  THEN ISNULL(bc.cnt, 0) ELSE na.Bestand END cnt
 FROM NebenlagerArtikel na
 INNER JOIN Warehouses WH ON WH.I3D = NA.NebenlagerI3D AND WH.I3D > 0
 INNER JOIN Artik A ON a.I3d = na.ArtikelI3D AND na.NebenlagerI3D > 0
 LEFT JOIN cvw_BarcodeCount bc ON bc.ArtikelI3D = na.ArtikelI3D AND bc.LagerI3D = na.NebenlagerI3D
 INNER JOIN Stammdat s ON s.I3D = 1490
";

    /// <summary>
    /// Invoice runs first: a status-9 row with both position keys set becomes 4 here, so the
    /// delivery update skips it.
    /// </summary>
    const string _alterMDInvoice = @"update barcode set Status = 4 where status = 9 and RechPosI3D >0";
    const string _alterMDDelivery = @"update barcode set Status = 3 where status = 9 and LiefPosI3D >0";
    const string _alterSNInvoice = @"
update b set status = 4
from barcode b 
inner join Warehouses w on w.I3d = b.LagerI3D
where w.WarehouseKind = 0 and b.Status =8 and b.RechPosI3D > 0
";
    const string _alterSNDelivery = @"
update b set status = 3
from barcode b 
inner join Warehouses w on w.I3d = b.LagerI3D
where w.WarehouseKind = 0 
and b.Status =8 and b.LiefPosI3D > 0
";
    /// <summary>
    /// Runs after both status-8 updates, so it only catches rows with neither position key.
    /// </summary>
    const string _alterSNEmpty = @"
update b set status = 27
from barcode b 
inner join Warehouses w on w.I3d = b.LagerI3D
where w.WarehouseKind = 0 and b.Status =8 and b.LiefPosI3D is null and b.RechPosI3D is null 
";

    public override System.Version ApplicationVersion => new System.Version(2, 0, 2304, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _alterBarcode;
        yield return _alterArticle;
        yield return _alterMDInvoice;
        yield return _alterMDDelivery;
        yield return _alterSNInvoice;
        yield return _alterSNDelivery;
        yield return _alterSNEmpty;
    }
}
