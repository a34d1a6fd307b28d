/*
 * Redefines the SQL view cvw_ContractPos, which shows each ContractItems row with prices from the
 * matching VertragPos row plus cost center and cost object numbers and descriptions; GetSqlQueries
 * yields this ALTER VIEW statement as its only query.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11192 : BaseScriptMethod
{
    public override int ScriptNumber => 11192;

    public override Version ApplicationVersion => new (2, 0, 2201, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _alter;
    }

    /// <summary>
    /// The INNER JOIN on VertragPos keeps only contract items that have a row there with the same
    /// I3D. The LEFT OUTER JOINs leave the cost center and cost object columns NULL when nothing
    /// matches. Several output columns share one source: Quantity and QuantityComplete both read
    /// QuantityComplete, and each Total and TotalComplete pair reads the same calculated price.
    /// ContractHeadI3D and HeadI3D both read ReceiptI3D. Every tax purchase price column is a
    /// literal NULL, and BasePrice comes from VP.VKBasisWert.
    /// </summary>
    private string _alter = @"
ALTER VIEW [dbo].[cvw_ContractPos]
AS
SELECT CI.I3D
	,CI.Text
	,CI.RichText
	,CI.ArticleI3D
	,CI.InternalPosition
	,CI.Indent
	,CI.GroupID
	,CI.Expanded
	,CI.Kind
	,CI.ArticlePositionKind
	,CI.VATI3D
	,CI.ReceiptI3D
	,CI.QuantityComplete AS Quantity
	,CI.QuantityComplete As QuantityComplete
    ,CI.QuantityProcessed AS QuantityProcessed
    ,CI.DeliveryDate
    ,CI.NotificationDate
    ,CI.RevenueAccount
    ,CI.ChangeStock
	,VP.VKBasisWert AS BasePrice
	,CI.PurchaseBasePrice
	,CI.Discount
	,CI.SpecialAgreementI3D
	,CI.VATRate
	,CI.CostCenterI3D
	,KS.Nummer AS CostCenterNummer
	,KS.Beschreibung AS CostCenterDescription
	,CI.CostObjectI3D
	,KT.Nummer AS CostObjectNummer
	,KT.Beschreibung AS CostObjectDescription
	,CI.Visible
	,CI.FontStyle
	,CI.FontSize
	,CI.FontName
	,CI.FontColor
	,CI.ArticleCode
	,CI.EANCode
	,CI.ManufacturerCode
	,CI.ShowImage
	,CI.OriginalPurchasePrice
	,CI.ReasonForCustomPurchasePrice
	,CI.WarehouseI3D
    ,CI.WEEE AS WEEE	
	,VP.CalculatedNetPrice         AS NetPrice
	,VP.CalculatedTaxPrice         AS TaxPrice
	,VP.CalculatedNetPriceFC       AS NetPriceFC
	,VP.CalculatedTaxPriceFC       AS TaxPriceFC
	,VP.CalculatedNetPriceTotal    AS NetPriceTotal
	,VP.CalculatedTaxPriceTotal    AS TaxPriceTotal
	,VP.CalculatedNetPriceTotal    AS NetPriceTotalComplete
	,VP.CalculatedTaxPriceTotal    AS TaxPriceTotalComplete
	,VP.CalculatedNetPriceTotalFC  AS NetPriceTotalFC
	,VP.CalculatedTaxPriceTotalFC  AS TaxPriceTotalFC
	,VP.CalculatedNetPriceTotalFC  AS NetPriceTotalFCComplete
	,VP.CalculatedTaxPriceTotalFC  AS TaxPriceTotalFCComplete
	,VP.CalculatedNetPurchasePrice AS NetPurchasePrice
	,NULL AS TaxPurchasePrice
	,VP.CalculatedNetPurchasePriceFC AS NetPurchasePriceFC
	,NULL AS TaxPurchasePriceFC
	,VP.CalculatedNetPurchasePriceTotal AS NetPurchasePriceTotal
	,VP.CalculatedNetPurchasePriceTotal AS NetPurchasePriceTotalComplete
	,NULL AS TaxPurchasePriceTotal
	,VP.CalculatedNetPurchasePriceTotalFC AS NetPurchasePriceTotalFC
	,VP.CalculatedNetPurchasePriceTotalFC AS NetPurchasePriceTotalFCComplete
	,NULL AS TaxPurchasePriceTotalFC
	,CI.ReceiptI3D AS ContractHeadI3D
	,CI.ReceiptI3D AS HeadI3D
	,CI.ContractI3D
FROM [dbo].[ContractItems] CI
INNER JOIN VertragPos VP ON VP.I3D = CI.I3D
LEFT OUTER JOIN Kostenstellen KS ON KS.I3D = CI.CostCenterI3D
LEFT OUTER JOIN Kostentraeger KT ON KT.I3D = CI.CostObjectI3D
";
}
