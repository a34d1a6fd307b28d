/*
 * Replaces the view cvw_SupplierInvoiceHeadVATPriceSplit, which totals cvw_SupplierInvoicePos rows
 * per head, VAT ID and VAT rate, for version 2.0.2212.0. ALTER VIEW must be alone in its batch, so
 * it is yielded as a single string.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11407 : BaseScriptMethod
    {

        /// <summary>
        /// Only rows with Kind 1, 3, 11 or 12 and a NULL Expanded are summed. The complete tax
        /// totals fold insurance and freight tax into the main tax and convert the result to
        /// DECIMAL(19,2). For example, 10.004 + 0.003 + 0 becomes 10.01. If any of those three sums
        /// is NULL, the whole total is NULL. The separate insurance and freight tax columns always
        /// output 0.
        /// </summary>
        private static string _alter_View_cvw_SupplierInvoiceHeadVATPriceSplit = @"ALTER VIEW [dbo].[cvw_SupplierInvoiceHeadVATPriceSplit]
AS
SELECT HeadI3D
	,VATI3D
	,VATRate
	,SUM(NetPriceTotal) AS NetPriceTotal
	,CONVERT(DECIMAL(19, 2), SUM(TaxPriceTotal)) AS TaxPriceTotal
	,SUM(NetPriceTotalComplete) AS NetPriceTotalComplete
	,CONVERT(DECIMAL(19, 2), SUM(TaxPriceTotalComplete) + SUM(InsuranceTaxPriceTotalComplete) + SUM(FreightTaxPriceTotalComplete)) AS TaxPriceTotalComplete
	,SUM(NetPriceTotalFC) AS NetPriceTotalFC
	,CONVERT(DECIMAL(19, 2), SUM(TaxPriceTotalFC)) AS TaxPriceTotalFC
	,SUM(NetPriceTotalFCComplete) AS NetPriceTotalFCComplete
	,CONVERT(DECIMAL(19, 2), SUM(TaxPriceTotalFCComplete) + SUM(InsuranceTaxPriceTotalFCComplete) + SUM(FreightTaxPriceTotalFCComplete)) AS TaxPriceTotalFCComplete
	,CONVERT(DECIMAL(19,2), ROUND(SUM(InsuranceNetPriceTotalComplete),2)) AS InsuranceNetPriceTotalComplete
	,CONVERT(DECIMAL(19, 2), 0) AS InsuranceTaxPriceTotalComplete
	,CONVERT(DECIMAL(19,2), ROUND(SUM(InsuranceNetPriceTotalFCComplete),2)) AS InsuranceNetPriceTotalFCComplete
	,CONVERT(DECIMAL(19, 2), 0) AS InsuranceTaxPriceTotalFCComplete
	,CONVERT(DECIMAL(19,2), ROUND(SUM(FreightNetPriceTotalComplete),2)) AS FreightNetPriceTotalComplete
	,CONVERT(DECIMAL(19, 2), 0) AS FreightTaxPriceTotalComplete
	,CONVERT(DECIMAL(19,2), ROUND(SUM(FreightNetPriceTotalFCComplete),2)) AS FreightNetPriceTotalFCComplete
	,CONVERT(DECIMAL(19, 2), 0) AS FreightTaxPriceTotalFCComplete
FROM dbo.cvw_SupplierInvoicePos
WHERE Kind IN (1,3, 11, 12)
AND Expanded IS NULL
GROUP BY HeadI3D
	,VATI3D
	,VATRate";


		public override Version ApplicationVersion
		{
			get
			{
				return new Version(2, 0, 2212, 0);
			}
		}

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _alter_View_cvw_SupplierInvoiceHeadVATPriceSplit;
		}
    }
}
