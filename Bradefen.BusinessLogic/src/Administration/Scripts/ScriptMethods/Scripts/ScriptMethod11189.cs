/*
 * Replaces the SQL view cvw_InvoiceDunnings with one ALTER VIEW statement, held as a single
 * escaped C# string. The class reports its script number, application version, kind and collection
 * through overridden properties, and GetSqlQueries yields the stored statement as its only query.
 * For each invoice the view joins RechKopf with the invoice head view, the Invoices table and the
 * customer. From these it derives the dunning level, the next dunning date and how many days away
 * it is, and gross, credit and paid amounts in local and foreign currency.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11189 : BaseScriptMethod
    {
        public override int ScriptNumber => 11189;

        public override Version ApplicationVersion => new (2, 0, 2201, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields exactly one statement, produced lazily when the caller enumerates the sequence.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // AddressI3D and ContactPersonI3D use the alternative invoice address only when
            // UsedAlternativeInvoiceAddress is not 0 and the alternative ID is neither NULL nor 0;
            // otherwise they use RK.AnschriftID or RK.PersonID. DunningLevel is NULL while
            // FaelligAm is still after GETDATE(), and otherwise is Mahnstufe, with NULL read as 0.
            // PayedGrossAmount divides Payed by CurrencyFactor and subtracts the gap between
            // complete and plain gross. Payed 238, factor 1, complete gross 300 and gross 238 give
            // 238 − (300 − 238) = 176. Employee columns go through Sichbenu to Personal with LEFT
            // JOINs, so they are NULL when nothing matches.
            yield return _update;
        }

        /// <summary>
        /// NextDueDate depends on Mahnstufe: level 0 adds days to FaelligAm, level 1 to
        /// Mahnung1Datum, level 2 to Mahnung2Datum and any higher level to Mahnung3Datum. The days
        /// come from the customer's MahnungNachTagen, MahnungNachTagen2 or MahnungNachTagen3 unless
        /// that value is NULL or not above 0. In that case the Stammdat value with I3D 243, 244 or
        /// 245 is used, and level 2 and above both read 245. With 14 customer days,
        /// NextDueDateInDays counts days from today to due date plus 14 and turns negative once
        /// that date passes. Credit amounts are absolute sums per origin receipt of items with
        /// OriginKind 4 and NULL Expanded. Rows with IH.Number 0 are excluded.
        /// </summary>
        private string _update = " \r\n            \tALTER VIEW [dbo].[cvw_InvoiceDunnings]\r\n\t\t\t\tAS\r\n\t\t\t\tSELECT \r\n\t\t\t\t\tRK.I3D,\r\n\t\t\t\t\tNumber = RK.Nummer,\r\n\t\t\t\t\tCustomerI3D = RK.KundenID,\r\n\t\t\t\t\tCustomerName = IH.CustomerName,\r\n\t\t\t\t\tAddressI3D = case \r\n\t\t\t\t\t\twhen I.UsedAlternativeInvoiceAddress = 0 OR I.InvoiceAddressAddressI3D is null OR I.InvoiceAddressAddressI3D = 0 then RK.AnschriftID\r\n\t\t\t\t\t\telse I.InvoiceAddressAddressI3D\r\n\t\t\t\t\t   end,\r\n\t\t\t\t\tContactPersonI3D = case \r\n\t\t\t\t\t\twhen I.UsedAlternativeInvoiceAddress = 0 OR I.InvoiceAddressContactPersonI3D is null OR I.InvoiceAddressContactPersonI3D = 0 then RK.PersonID\r\n\t\t\t\t\t\telse I.InvoiceAddressContactPersonI3D\r\n\t\t\t\t\t   end,\r\n          \r\n\t\t\t\t\tState = RK.Status,\r\n\t\t\t\t\tBranchI3D = ISNULL(RK.FilialI3D, 0),\r\n\t\t\t\t\tPaymentConiditionI3D = RK.ZahlKondId,\r\n\t\t\t\t\t\r\n\t\t\t\t\tDate = RK.Datum,\r\n\t\t\t\t\tDueDate = RK.FaelligAm,\r\n\t\t\t\t\t\r\n\t\t\t\t\tDunningLevel1Date = RK.Mahnung1Datum,\r\n\t\t\t\t\tDunningLevel1EmployeeI3D = ps.I3D,\r\n\t\t\t\t\tDunningLevel2Date = RK.Mahnung2Datum,\r\n\t\t\t\t\tDunningLevel2EmployeeI3D = ps2.I3D,\r\n\t\t\t\t\tDunningLevel3Date = RK.Mahnung3Datum,\r\n\t\t\t\t\tDunningLevel3EmployeeI3D = ps3.I3D,\r\n\t\t\t\t\tDunningStop = RK.MahnStop,\r\n\t\t\t\t\tDunningInfo = RK.MahnInfo,\r\n\t\t\t\t\tDunningLevel = \r\n\t\t\t\t\t\t(CASE \r\n\t\t\t\t\t\t\tWHEN RK.FaelligAm > GETDATE() THEN NULL\r\n\t\t\t\t\t\t\tELSE ISNULL(RK.Mahnstufe, 0)\r\n\t\t\t\t\t\tEND),\r\n\t\t\t\t\t\r\n\t\t\t\t\tEditorI3D = RK.BearbeiterI3D,\r\n\t\t\t\t\tAdviser1I3D = RK.InnendienstID,\r\n\t\t\t\t\tAdviser2I3D = RK.AussendienstID,\r\n\t\t\t\t\tAdviser3I3D = RK.TechnikerID,\r\n\t\t\t\t\tAdviser4I3D = RK.Techniker2ID,\r\n\t\t\t\t\t\r\n\t\t\t\t\tnextDueDateCalculation.NextDueDate,\r\n\t\t\t\t\tNextDueDateInDays = DATEDIFF(day, GETDATE(), nextDueDateCalculation.NextDueDate),\r\n\t\t\t\t\t\r\n\t\t\t\t\tGrossPriceComplete = IH.NetPriceComplete + IH.TaxPriceComplete,\r\n\t\t\t\t\tCreditVoucherGrossAmount = cv.grossamount,\r\n\t\t\t\t\tPayedGrossAmount = CONVERT(DECIMAL(19,2), (ISNULL(IH.Payed, 0) / IH.CurrencyFactor) - ((IH.NetPriceComplete + IH.TaxPriceComplete) - (IH.NetPrice + IH.TaxPrice))),\r\n\t\t\t\t\r\n\t\t\t\t\tGrossPriceFCComplete = IH.NetPriceFCComplete + IH.TaxPriceFCComplete,\r\n\t\t\t\t\tCreditVoucherFCGrossAmount = cv.grossamountfc,\r\n\t\t\t\t\tPayedFCGrossAmount = CONVERT(DECIMAL(19,2),ISNULL(IH.Payed, 0) - ((IH.NetPriceFCComplete + IH.TaxPriceFCComplete) - (IH.NetPriceFC + IH.TaxPriceFC))),\r\n\t\t\t\t\r\n\t\t\t\t\tIH.CurrencyString,\r\n\t\t\t\t\tIH.CurrencyFactor,\r\n\t\t\t\t\tIH.AdditionalText\r\n\t\t\t\t\r\n\t\t\t\tFROM RechKopf RK \r\n\t\t\t\tINNER JOIN cvw_InvoiceHead IH ON IH.I3D = RK.I3D\r\n\t\t\t\tINNER JOIN Invoices I ON I.I3D = RK.I3D\r\n\t\t\t\tINNER JOIN Kunden KU ON KU.I3D = RK.KundenID\r\n        \r\n\t\t\t\tLEFT JOIN Sichbenu sb ON sb.I3D = RK.Mahnung1BearbeiterI3D\r\n\t\t\t\tLEFT JOIN Personal ps ON ps.I3D = sb.Personal   \r\n\t\t\t\t                \r\n\t\t\t\tLEFT JOIN Sichbenu sb2 ON sb2.I3D = RK.Mahnung2BearbeiterI3D\r\n\t\t\t\tLEFT JOIN Personal ps2 ON ps2.I3D = sb2.Personal \r\n\t\t\t\t   \t\t\t\t              \r\n\t\t\t\tLEFT JOIN Sichbenu sb3 ON sb3.I3D = RK.Mahnung3BearbeiterI3D\r\n\t\t\t\tLEFT JOIN Personal ps3 ON ps3.I3D = sb3.Personal   \r\n\r\n\t\t\t\tLEFT JOIN (SELECT ABS(SUM(pos.NetPriceTotal + pos.TaxPriceTotal)) as grossamount, \r\n\t\t\t\t\t\t\t      ABS(SUM(pos.NetPriceTotalFC + pos.TaxPriceTotalFC)) as grossamountfc, \r\n\t\t\t\t\t\t\t\t  cvi.OriginReceiptI3D \r\n\t\t\t\t\t\t\tFROM CreditVoucherItems cvi\r\n\t\t\t\t\t\t\tINNER JOIN cvw_CreditVoucherPosLC pos ON cvi.I3D = pos.I3D\r\n\t\t\t\t\t\t\tWHERE cvi.OriginKind = 4 AND cvi.Expanded IS NULL\r\n\t\t\t\t\t\t\tGROUP BY cvi.OriginReceiptI3D) cv on cv.OriginReceiptI3D = IH.I3D \r\n        \r\n\t\t\t\tCROSS APPLY \r\n\t\t\t\t(\r\n\t\t\t\t\tSELECT\r\n\t\t\t\t\tCASE ISNULL(RK.Mahnstufe, 0)\r\n\t\t\t\t\t\tWHEN 0 THEN\r\n\t\t\t\t\t\t(\r\n\t\t\t\t\t\t\tCASE \r\n\t\t\t\t\t\t\t\tWHEN (IsNull(KU.MahnungNachTagen, 0) <= 0) THEN RK.FaelligAm + (SELECT Wert FROM Stammdat WHERE I3D = 243)\r\n\t\t\t\t\t\t\t\tELSE RK.FaelligAm + KU.MahnungNachTagen\r\n\t\t\t\t\t\t\tEND\r\n\t\t\t\t\t\t)\r\n\t\t\t\t\t\tWHEN 1 THEN\r\n\t\t\t\t\t\t(\r\n\t\t\t\t\t\t\tCASE \r\n\t\t\t\t\t\t\t\tWHEN (IsNull(KU.MahnungNachTagen2, 0) <= 0) THEN RK.Mahnung1Datum + (SELECT Wert FROM Stammdat WHERE I3D = 244)\r\n\t\t\t\t\t\t\t\tELSE RK.Mahnung1Datum + KU.MahnungNachTagen2\r\n\t\t\t\t\t\t\tEND\r\n\t\t\t\t\t\t)\r\n\t\t\t\t\t\tWHEN 2 THEN\r\n\t\t\t\t\t\t(\r\n\t\t\t\t\t\t\tCASE \r\n\t\t\t\t\t\t\t\tWHEN (IsNull(KU.MahnungNachTagen3, 0) <= 0) THEN RK.Mahnung2Datum + (SELECT Wert FROM Stammdat WHERE I3D = 245)\r\n\t\t\t\t\t\t\t\tELSE RK.Mahnung2Datum + KU.MahnungNachTagen3\r\n\t\t\t\t\t\t\tEND\r\n\t\t\t\t\t\t)\r\n\t\t\t\t\t\tELSE\r\n\t\t\t\t\t\t(\r\n\t\t\t\t\t\t\tCASE \r\n\t\t\t\t\t\t\t\tWHEN (IsNull(KU.MahnungNachTagen3, 0) <= 0) THEN RK.Mahnung3Datum + (SELECT Wert FROM Stammdat WHERE I3D = 245)\r\n\t\t\t\t\t\t\t\tELSE RK.Mahnung3Datum + KU.MahnungNachTagen3\r\n\t\t\t\t\t\t\tEND\r\n\t\t\t\t\t\t)\r\n\t\t\t\t\tEND AS NextDueDate\t\r\n\t\t\t\t) \r\n\t\t\t\tas nextDueDateCalculation\r\n\t\t\t\tWHERE IH.Number <> 0";
    }
}
