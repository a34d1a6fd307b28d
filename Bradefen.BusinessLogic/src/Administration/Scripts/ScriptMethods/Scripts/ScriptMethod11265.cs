/*
 * Replaces the definition of the cvw_InvoiceDunnings view with one ALTER VIEW statement returned
 * by GetSqlQueries. The view joins each invoice header with its invoice, its customer, the
 * employees behind the three dunning editors and the summed credit vouchers. It computes the
 * current dunning level, the date of the next dunning step and the paid amounts net of credit
 * vouchers. ALTER VIEW succeeds only when the view already exists in the database.
 */
using System;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Data.Entities;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11265 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get { return 11265; }
        }

        public override Version ApplicationVersion
        {
            get { return new Version(2, 0, 2204, 0); }
        }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        /// <summary>
        /// Yields the single view statement. In that view, credit vouchers count only when their
        /// item has OriginKind 4 and Expanded is null. Their gross totals are summed per origin
        /// receipt and made positive with ABS, and the LEFT JOIN turns a missing sum into 0.
        /// Example: Payed 110, CurrencyFactor 1.1 and a voucher total of 20 give PayedGrossAmount
        /// 110 / 1.1 - 20 = 80. The foreign-currency column subtracts the FC voucher total from
        /// Payed without dividing.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<string> GetSqlQueries()
        {
            // Address and contact person come from the invoice's alternative address only when
            // UsedAlternativeInvoiceAddress is nonzero and the stored ID is neither null nor 0;
            // otherwise the header's own IDs are used. DunningLevel is NULL while the due date is
            // still in the future, and otherwise it is the stored level with null read as 0.
            // Header rows with Number 0 are left out, and a missing branch becomes 0.
            yield return _update;
        }

        /// <summary>
        /// The CROSS APPLY picks the next dunning date from the current level. Level 0 starts from
        /// the due date, level 1 from the first dunning date, level 2 from the second and any
        /// higher level from the third. Each adds the customer's day count for that step, or the
        /// Stammdat value with I3D 243, 244 or 245 when that count is null or not positive; levels
        /// 2 and above both use MahnungNachTagen3 and 245. Example: level 0 with MahnungNachTagen
        /// 14 gives the due date plus 14. NextDueDateInDays then counts days from now to that date
        /// and turns negative once it has passed.
        /// </summary>
        private string _update = @" 
            	ALTER VIEW [dbo].[cvw_InvoiceDunnings]
				AS
				SELECT 
					RK.I3D,
					Number = RK.Nummer,
					CustomerI3D = RK.KundenID,
					CustomerName = IH.CustomerName,
					AddressI3D = case 
						when I.UsedAlternativeInvoiceAddress = 0 OR I.InvoiceAddressAddressI3D is null OR I.InvoiceAddressAddressI3D = 0 then RK.AnschriftID
						else I.InvoiceAddressAddressI3D
					   end,
					ContactPersonI3D = case 
						when I.UsedAlternativeInvoiceAddress = 0 OR I.InvoiceAddressContactPersonI3D is null OR I.InvoiceAddressContactPersonI3D = 0 then RK.PersonID
						else I.InvoiceAddressContactPersonI3D
					   end,
          
					State = RK.Status,
					BranchI3D = ISNULL(RK.FilialI3D, 0),
					PaymentConiditionI3D = RK.ZahlKondId,
					
					Date = RK.Datum,
					DueDate = RK.FaelligAm,
					
					DunningLevel1Date = RK.Mahnung1Datum,
					DunningLevel1EmployeeI3D = ps.I3D,
					DunningLevel2Date = RK.Mahnung2Datum,
					DunningLevel2EmployeeI3D = ps2.I3D,
					DunningLevel3Date = RK.Mahnung3Datum,
					DunningLevel3EmployeeI3D = ps3.I3D,
					DunningStop = RK.MahnStop,
					DunningInfo = RK.MahnInfo,
					DunningLevel = 
						(CASE 
							WHEN RK.FaelligAm > GETDATE() THEN NULL
							ELSE ISNULL(RK.Mahnstufe, 0)
						END),
					
					EditorI3D = RK.BearbeiterI3D,
					Adviser1I3D = RK.InnendienstID,
					Adviser2I3D = RK.AussendienstID,
					Adviser3I3D = RK.TechnikerID,
					Adviser4I3D = RK.Techniker2ID,
					
					nextDueDateCalculation.NextDueDate,
					NextDueDateInDays = DATEDIFF(day, GETDATE(), nextDueDateCalculation.NextDueDate),
					
					GrossPriceComplete = IH.NetPriceComplete + IH.TaxPriceComplete,
					CreditVoucherGrossAmount = CONVERT(DECIMAL(19,2),ISNULL(cv.grossamount, 0)),
					PayedGrossAmount = CONVERT(DECIMAL(19,2), (ISNULL(IH.Payed, 0) / ISNULL(IH.CurrencyFactor, 1)) - ISNULL(cv.grossamount, 0)),
				
					GrossPriceFCComplete = IH.NetPriceFCComplete + IH.TaxPriceFCComplete,
					CreditVoucherFCGrossAmount = CONVERT(DECIMAL(19,2),ISNULL(cv.grossamountfc, 0)),
					PayedFCGrossAmount = CONVERT(DECIMAL(19,2),ISNULL(IH.Payed, 0) - ISNULL(cv.grossamountfc, 0)),
				
					IH.CurrencyString,
					IH.CurrencyFactor,
					IH.AdditionalText
				
				FROM RechKopf RK 
				INNER JOIN cvw_InvoiceHead IH ON IH.I3D = RK.I3D
				INNER JOIN Invoices I ON I.I3D = RK.I3D
				INNER JOIN Kunden KU ON KU.I3D = RK.KundenID
        
				LEFT JOIN Sichbenu sb ON sb.I3D = RK.Mahnung1BearbeiterI3D
				LEFT JOIN Personal ps ON ps.I3D = sb.Personal   
				                
				LEFT JOIN Sichbenu sb2 ON sb2.I3D = RK.Mahnung2BearbeiterI3D
				LEFT JOIN Personal ps2 ON ps2.I3D = sb2.Personal 
				   			                              
				LEFT JOIN Sichbenu sb3 ON sb3.I3D = RK.Mahnung3BearbeiterI3D
				LEFT JOIN Personal ps3 ON ps3.I3D = sb3.Personal   

				LEFT JOIN (SELECT ABS(SUM(pos.NetPriceTotal + pos.TaxPriceTotal)) as grossamount, 
							      ABS(SUM(pos.NetPriceTotalFC + pos.TaxPriceTotalFC)) as grossamountfc, 
								  cvi.OriginReceiptI3D 
							FROM CreditVoucherItems cvi
							INNER JOIN cvw_CreditVoucherPosLC pos ON cvi.I3D = pos.I3D
							WHERE cvi.OriginKind = 4 AND cvi.Expanded IS NULL
							GROUP BY cvi.OriginReceiptI3D) cv on cv.OriginReceiptI3D = IH.I3D 
        
				CROSS APPLY 
				(
					SELECT
					CASE ISNULL(RK.Mahnstufe, 0)
						WHEN 0 THEN
						(
							CASE 
								WHEN (IsNull(KU.MahnungNachTagen, 0) <= 0) THEN RK.FaelligAm + (SELECT Wert FROM Stammdat WHERE I3D = 243)
								ELSE RK.FaelligAm + KU.MahnungNachTagen
							END
						)
						WHEN 1 THEN
						(
							CASE 
								WHEN (IsNull(KU.MahnungNachTagen2, 0) <= 0) THEN RK.Mahnung1Datum + (SELECT Wert FROM Stammdat WHERE I3D = 244)
								ELSE RK.Mahnung1Datum + KU.MahnungNachTagen2
							END
						)
						WHEN 2 THEN
						(
							CASE 
								WHEN (IsNull(KU.MahnungNachTagen3, 0) <= 0) THEN RK.Mahnung2Datum + (SELECT Wert FROM Stammdat WHERE I3D = 245)
								ELSE RK.Mahnung2Datum + KU.MahnungNachTagen3
							END
						)
						ELSE
						(
							CASE 
								WHEN (IsNull(KU.MahnungNachTagen3, 0) <= 0) THEN RK.Mahnung3Datum + (SELECT Wert FROM Stammdat WHERE I3D = 245)
								ELSE RK.Mahnung3Datum + KU.MahnungNachTagen3
							END
						)
					END AS NextDueDate	
				) 
				as nextDueDateCalculation
				WHERE IH.Number <> 0";
    }
}
