/*
 * Keeps the full ALTER VIEW text for cvw_SupplierInvoicePos as a constant and hands it out through
 * GetSqlQueries as this step's only query. Each KalkPos row is joined to its KalkKopf header,
 * which drops positions without a header, and optionally to ARTIK, so a missing article falls back
 * to 2 decimal places. CROSS APPLY calls cfn_CalculateReceiptAmounts once per row and drops any
 * row for which it returns nothing; kinds 1, 3, 11 and 12 pass 1 as its first flag, and also as
 * its second flag only when Expanded is NULL. Insurance and freight amounts are computed inline,
 * and because they use AP.Stk without ISNULL, a NULL Stk makes them NULL while Quantity treats it
 * as 0.
 */
using Bradefen.DAO;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Redefines cvw_SupplierInvoicePos over KalkPos and KalkKopf, with amounts taken from
    /// cfn_CalculateReceiptAmounts.
    /// </summary>
    class ScriptMethod11378 : BaseScriptMethod
    {
        /// <summary>
        /// Wherever CurrencyFactor is near zero (below 0.000001) it is replaced by 1, which keeps
        /// the division from failing. For example, Fracht 10, factor 0 and Stk 3 give
        /// FreightNetPriceTotalComplete = 30. When MwStAusweisen = 1 the tax parts become 0;
        /// otherwise the rate is MwstSatz/100, so 19 becomes 0.19. Quantity is Stk minus
        /// StkGutgeschrieben, for example 5 - 2 = 3. Kinds 4 and 5 take AP.Text, but the
        /// calculation treats them as non-article rows, because the Art lists here differ.
        /// </summary>
        private const string _updateViewCvwSupplierInvoicePos = @"ALTER VIEW [dbo].[cvw_SupplierInvoicePos]
AS
SELECT AP.I3D
	,CASE WHEN AP.Art IN (1,3,4,5, 11, 12) THEN AP.Text ELSE AP.Freitext END AS Text
	,NULL AS RichText
	,AP.BestellNrKunde AS PurchaseOrderNumber
	,AP.ArtikelI3D AS ArticleI3D
	,AP.Pos AS InternalPosition
	,AP.LieferdatumSoll AS DeliveryDate
	,0 AS Indent
	,ISNULL(AP.GrpID,0) AS GroupID
	,AP.Expanded
	,AP.Art AS Kind
	,NULL AS ArticlePositionKind
	,AP.MwstI3D AS VATI3D
	,AP.KalkKopfI3D AS HeadI3D
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0) - ISNULL(AP.StkGutgeschrieben, 0)) AS Quantity
	,CONVERT(DECIMAL(19,7), ISNULL(AP.Stk,0)) AS QuantityComplete
	,CONVERT(DECIMAL(19,7), ISNULL(AP.StkGutgeschrieben,0)) AS QuantityProcessed
	, Calc.NetPrice
	, Calc.TaxPrice
	, Calc.NetPriceFC
	, Calc.TaxPriceFC
	, Calc.NetPriceTotal
	, Calc.TaxPriceTotal
	, Calc.NetPriceTotalComplete
	, Calc.TaxPriceTotalComplete
	, Calc.NetPriceTotalFC
	, Calc.TaxPriceTotalFC
	, Calc.NetPriceTotalFCComplete
	, Calc.TaxPriceTotalFCComplete

	,CONVERT(DECIMAL(19,4),ISNULL(AP.Versicherung,0) / CASE WHEN ABS(A.CurrencyFactor) < 0.000001 THEN 1 ELSE A.CurrencyFactor END * AP.Stk) AS InsuranceNetPriceTotalComplete
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Versicherung,0) / CASE WHEN ABS(A.CurrencyFactor) < 0.000001 THEN 1 ELSE A.CurrencyFactor END * AP.Stk * IIF(A.MwStAusweisen = 1, 0, AP.MwstSatz / 100)) AS InsuranceTaxPriceTotalComplete
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Versicherung,0) * AP.Stk) AS InsuranceNetPriceTotalFCComplete
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Versicherung,0) * AP.Stk * IIF(A.MwStAusweisen = 1, 0, AP.MwstSatz / 100)) AS InsuranceTaxPriceTotalFCComplete
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Fracht,0) / CASE WHEN ABS(A.CurrencyFactor) < 0.000001 THEN 1 ELSE A.CurrencyFactor END * AP.Stk) AS FreightNetPriceTotalComplete
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Fracht,0) / CASE WHEN ABS(A.CurrencyFactor) < 0.000001 THEN 1 ELSE A.CurrencyFactor END * AP.Stk * IIF(A.MwStAusweisen = 1, 0, AP.MwstSatz / 100)) AS FreightTaxPriceTotalComplete
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Fracht,0) * AP.Stk) AS FreightNetPriceTotalFCComplete
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Fracht,0) * AP.Stk * IIF(A.MwStAusweisen = 1, 0, AP.MwstSatz / 100)) AS FreightTaxPriceTotalFCComplete

	,CONVERT(DECIMAL(19,4),ISNULL(AP.Versicherung,0) / CASE WHEN ABS(A.CurrencyFactor) < 0.000001 THEN 1 ELSE A.CurrencyFactor END) AS InsuranceNetPrice
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Versicherung,0) / CASE WHEN ABS(A.CurrencyFactor) < 0.000001 THEN 1 ELSE A.CurrencyFactor END * IIF(A.MwStAusweisen = 1, 0, AP.MwstSatz / 100)) AS InsuranceTaxPrice
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Versicherung,0)) AS InsuranceNetPriceFC
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Versicherung,0) * IIF(A.MwStAusweisen = 1, 0, AP.MwstSatz / 100)) AS InsuranceTaxPriceFC
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Fracht,0) / CASE WHEN ABS(A.CurrencyFactor) < 0.000001 THEN 1 ELSE A.CurrencyFactor END) AS FreightNetPrice
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Fracht,0) / CASE WHEN ABS(A.CurrencyFactor) < 0.000001 THEN 1 ELSE A.CurrencyFactor END * IIF(A.MwStAusweisen = 1, 0, AP.MwstSatz / 100)) AS FreightTaxPrice
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Fracht,0)) AS FreightNetPriceFC
	,CONVERT(DECIMAL(19,4),ISNULL(AP.Fracht,0) * IIF(A.MwStAusweisen = 1, 0, AP.MwstSatz / 100)) AS FreightTaxPriceFC
	,0 AS Discount
	,CONVERT(DECIMAL(9,2), CASE WHEN A.MwStAusweisen = 1 THEN 0 ELSE ROUND(ISNULL(AP.MwstSatz,0),2)END) AS VATRate
FROM dbo.KalkPos AS AP
INNER JOIN dbo.KalkKopf AS A ON AP.KalkKopfI3D = A.I3D
LEFT OUTER JOIN dbo.ARTIK AS AR ON AP.ArtikelI3D = AR.I3D
CROSS APPLY dbo.cfn_CalculateReceiptAmounts(
	CASE WHEN AP.Art IN (1,3, 11, 12) THEN 1 ELSE 0 END
	,CASE WHEN AP.Art IN (1,3, 11, 12) AND AP.Expanded IS NULL THEN 1 ELSE 0 END
	,AP.Preis, 0, ISNULL(AR.Nachkommastellen,2), 0, A.CurrencyFactor, CONVERT(bit,ISNULL(A.MwStAusweisen,0)), AP.MwstSatz, ISNULL(A.Bar,0), ISNULL(AP.Stk,0), ISNULL(AP.StkGutgeschrieben,0)) AS Calc";

        /// <summary>
        /// Carries the same 2.0.2210.0 as ScriptMethod11376, 11379, 11380 and 11382, which places
        /// this view change in the same batch of schema steps.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2210, 0);
        /// <summary>
        /// Uses an iterator, so nothing is built until the caller enumerates it, and each
        /// enumeration yields the same single constant statement. Because ALTER VIEW replaces the
        /// whole definition, running the step a second time leaves the view exactly as the first
        /// run did.
        /// </summary>
        public override IEnumerable<String> GetSqlQueries()
        {
            // ALTER VIEW only works on a view that already exists; it does not create one.
            yield return _updateViewCvwSupplierInvoicePos;
        }
    }
}
