/*
 * Redefines the view cvw_InvoicePaymentTransaction with one ALTER VIEW statement, which
 * GetSqlQueries yields as its only query under application version 2.0.2210.0. The view lists
 * invoices from RechKopf that have a positive number. Each row carries the gross foreign-currency
 * price, the discount periods and rates of the payment condition, the gross total of credit
 * voucher positions that point back to the invoice, and the sum of its incoming payments. ALTER
 * VIEW fails in SQL Server unless the view already exists.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11384 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(2, 0, 2210, 00);

    /// <summary>
    /// The customer is RechKundI3D when RechKundFremd is 1 and that id is positive, otherwise
    /// KundenID. Tax is added only when MwStNichtAusweisbar is not 1: net 100 and tax 19 give 119,
    /// or 100 with the flag set. The inner joins drop invoices that lack a customer, invoice head
    /// or payment condition. Credit voucher positions come in through GutPos rows with Expanded
    /// NULL, and GROUP BY folds them back to one row per invoice. Incoming payments come from a
    /// correlated subquery, so those joined positions do not multiply them.
    /// </summary>
    private const string _alterViewCvwInvoicePaymentTransaction =
        """
        ALTER VIEW [dbo].[cvw_InvoicePaymentTransaction]
        AS
        SELECT RK.I3D
        	,RK.Nummer AS Number
        	,RK.FaelligAm AS DueDate
        	,RK.Datum AS Date
        	,RK.Empfanger AS Recipient
        	,ISNULL(IH.NetPriceFCComplete, 0) + CASE 
        		WHEN RK.MwStNichtAusweisbar = 1
        			THEN 0
        		ELSE IH.TaxPriceFCComplete
        		END AS InvoicePriceFC
        	,RK.Status
        	,RK.FilialI3D AS BranchI3D
        	,ISNULL(RK.DTinErstellt, 0) AS DebitCreated
        	,ISNULL(RK.EDIExport, 0) AS IsExportedThroughEdi
        	,RK.CurrencyI3D
        	,RK.CurrencyString
        	,ISNULL(Z1.DTALastschrift, 0) AS IsPaymentThroughDebit
        	,ISNULL(Z1.DTAAuswahl, 0) AS ExportDirectDebitType
        	,K.NAME AS CustomerName
        	,K.I3D AS CustomerNumber
        	,Z1.LaenPer1 AS SkontoTimespan1
        	,Z1.LaenPer2 AS SkontoTimespan2
        	,Z1.LaenPer3 AS SkontoTimespan3
        	,Z1.Skonto1 AS SkontoRate1
        	,Z1.Skonto2 AS SkontoRate2
        	,0 AS SkontoRate3
        	,CONVERT(DECIMAL(19, 2), ISNULL(SUM(ISNULL(CP.NetPriceTotalFC, 0) + CASE 
        					WHEN GK.MwStNichtAusweisbar = 1
        						THEN 0
        					ELSE ISNULL(CP.TaxPriceTotalFC, 0)
        					END), 0)) AS AmountCreditVoucherFC
        	,CONVERT(DECIMAL(38, 2), ROUND(ISNULL((
        					SELECT ISNULL(SUM(ISNULL(Betrag, 0)), 0) AS Expr1
        					FROM dbo.Zahlungseingang AS ZG
        					WHERE (RechKopfI3D = RK.I3D)
        					), 0), 2)) AS AmountIncomingPaymentsFC
        	,K.Freitext01 AS CustomerVariableField
        	,RK.SepaMandateI3D
        	,VK.Nummer AS ContractNumber
        	,rUserState.Caption AS ReceiptUserState
        FROM dbo.RechKopf AS RK
        INNER JOIN dbo.Kunden AS K ON K.I3D = CASE 
        		WHEN (RK.RechKundFremd = 1)
        			AND (RK.RechKundI3D > 0)
        			THEN RK.RechKundI3D
        		ELSE RK.KundenID
        		END
        INNER JOIN dbo.cvw_InvoiceHead AS IH ON IH.I3D = RK.I3D
        INNER JOIN dbo.Zahkond AS Z1 ON Z1.I3D = RK.ZahlKondID
        LEFT OUTER JOIN dbo.GutPos AS GP ON RK.I3D = GP.UrsprungI3D
        	AND GP.Expanded IS NULL
        LEFT OUTER JOIN dbo.cvw_CreditVoucherPos AS CP ON CP.I3D = GP.I3D
        LEFT OUTER JOIN dbo.GutKopf AS GK ON GK.I3D = GP.GutKopfI3D
        LEFT OUTER JOIN dbo.VertragKopf VK ON VK.I3D = RK.VertragsI3D
        LEFT OUTER JOIN ReceiptUserState rUserState ON rUserState.I3D = RK.ReceiptUserStateI3D
        WHERE RK.Nummer > 0
        GROUP BY RK.I3D
        	,RK.Nummer
        	,RK.FaelligAm
        	,RK.Datum
        	,RK.Empfanger
        	,IH.NetPriceFCComplete
        	,IH.TaxPriceFCComplete
        	,RK.MwStNichtAusweisbar
        	,RK.Status
        	,RK.FilialI3D
        	,RK.CurrencyI3D
        	,RK.CurrencyString
        	,K.NAME
        	,K.I3D
        	,Z1.LaenPer1
        	,Z1.LaenPer2
        	,Z1.LaenPer3
        	,Z1.Skonto1
        	,Z1.Skonto2
        	,RK.DTinErstellt
        	,Z1.DTALastschrift
        	,Z1.DTAAuswahl
        	,RK.EDIExport
        	,K.Freitext01
        	,RK.SepaMandateI3D
        	,VK.Nummer
        	,rUserState.Caption
        """;

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _alterViewCvwInvoicePaymentTransaction;
    }
}
