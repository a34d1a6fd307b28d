/*
 * Yields two ALTER VIEW statements that redefine the invoice and credit voucher dunning views. The
 * other overrides only tag the script with its number, application version, kind and collection.
 * The invoice view works out for each numbered invoice the dunning level, the date of the next
 * dunning step and gross, credit voucher and paid amounts. The credit voucher view lists each
 * numbered credit voucher head that has positions, with its gross totals.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11108 : BaseScriptMethod
    {
        public override int ScriptNumber => 11108;

        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// Statements are yielded lazily in a fixed order, invoice view first and credit voucher
        /// view second; both are plain ALTER VIEW, so each view must already exist.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // The invoice view leaves DunningLevel null while the due date is still ahead and
            // otherwise shows Mahnstufe, or 0 when unset. The three dunning employee ids go
            // through Sichbenu to Personal by left joins, so they are null where no match exists.
            // Amount example: complete gross 119, gross without credit vouchers 100, Payed 238 and
            // CurrencyFactor 2 give CreditVoucherGrossAmount 19 and PayedGrossAmount 238 / 2 - 19
            // = 100. The FC columns use Payed without dividing.
            yield return _alterTableCvwInvoiceDunning;
            // Both views take the alternative invoice address and contact person only when
            // UsedAlternativeInvoiceAddress is nonzero and the id is neither null nor 0; otherwise
            // they fall back to the document's own ids.
            yield return _alterTableCvwCreditVouchersDunning;
        }

        /// <summary>
        /// The CROSS APPLY picks the base date by Mahnstufe (null counts as 0). Level 0 uses
        /// FaelligAm, 1 uses Mahnung1Datum, 2 uses Mahnung2Datum and any higher level uses
        /// Mahnung3Datum. It then adds the customer's matching day count when it is above 0,
        /// otherwise the Wert of a Stammdat row; levels 2 and higher share the third count and row.
        /// Example: level 0 with MahnungNachTagen 14 gives FaelligAm plus 14 days.
        /// NextDueDateInDays turns negative once that date has passed.
        /// </summary>
        private string _alterTableCvwInvoiceDunning = @"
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
					CreditVoucherGrossAmount = (IH.NetPriceComplete + IH.TaxPriceComplete) - (IH.NetPrice + IH.TaxPrice),
					PayedGrossAmount = CONVERT(DECIMAL(19,2), (ISNULL(IH.Payed, 0) / IH.CurrencyFactor) - ((IH.NetPriceComplete + IH.TaxPriceComplete) - (IH.NetPrice + IH.TaxPrice))),
				
					GrossPriceFCComplete = IH.NetPriceFCComplete + IH.TaxPriceFCComplete,
					CreditVoucherFCGrossAmount = (IH.NetPriceFCComplete + IH.TaxPriceFCComplete) - (IH.NetPriceFC + IH.TaxPriceFC),
					PayedFCGrossAmount = CONVERT(DECIMAL(19,2),ISNULL(IH.Payed, 0) - ((IH.NetPriceFCComplete + IH.TaxPriceFCComplete) - (IH.NetPriceFC + IH.TaxPriceFC))),
				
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

		/// <summary>
		/// The inner join to positions drops heads without positions, and it yields one row per
		/// position. The GROUP BY folds these back to one row per head, so it must list every
		/// column that is selected. Unlike the invoice view, this one has no due date, dunning
		/// level or paid amount.
		/// </summary>
		private string _alterTableCvwCreditVouchersDunning = @"
            	ALTER VIEW [dbo].[cvw_CreditVoucherDunnings]
					AS
					 SELECT
							CH.I3D,
							CH.Number,
							CH.CustomerI3D,
							CH.CustomerName,
								AddressI3D = case 
								when CV.UsedAlternativeInvoiceAddress = 0 OR CV.InvoiceAddressAddressI3D is null OR CV.InvoiceAddressAddressI3D = 0 then CV.AddressI3D
								else CV.InvoiceAddressAddressI3D
								end,
							ContactPersonI3D = case 
								when CV.UsedAlternativeInvoiceAddress = 0 OR CV.InvoiceAddressContactPersonI3D is null OR CV.InvoiceAddressContactPersonI3D = 0 then CV.ContactPersonI3D
								else CV.InvoiceAddressContactPersonI3D
								end,
							CH.State,
							BranchI3D = ISNULL(CH.BranchI3D, 0),
							CH.PaymentConditionI3D,
							
							CH.Date,
							
							GrossPriceComplete = CH.NetPriceComplete + CH.TaxPriceComplete,	
							GrossPriceFCComplete = CH.NetPriceFCComplete + CH.TaxPriceFCComplete,
						
							CH.CurrencyString,
							CH.CurrencyFactor,
							CH.AdditionalText,

							CH.EditorI3D,
							CH.Adviser1I3D,
							CH.Adviser2I3D,
							CH.Adviser3I3D,
							CH.Adviser4I3D
						
						FROM cvw_CreditVoucherHead CH
						INNER JOIN cvw_CreditVoucherPos CP ON CP.CreditVoucherHeadI3D = CH.I3D 
						INNER JOIN CreditVouchers CV ON CV.I3D = CH.I3D
						WHERE CH.Number <> 0
						
						GROUP BY 
							CH.I3D,
							CH.Number,
							CH.CustomerI3D,
							CH.CustomerName,
							CV.AddressI3D,
							CV.ContactPersonI3D,
							CV.UsedAlternativeInvoiceAddress,
							CV.InvoiceAddressAddressI3D,
							CV.InvoiceAddressContactPersonI3D,
							CH.State,
							CH.BranchI3D,
							CH.PaymentConditionI3D,
							CH.Date,
							CH.NetPriceComplete,
							CH.TaxPriceComplete,
							CH.NetPriceFCComplete,
							CH.TaxPriceFCComplete,
							CH.CurrencyString,
							CH.CurrencyFactor,
							CH.AdditionalText,
							CH.EditorI3D,
							CH.Adviser1I3D,
							CH.Adviser2I3D,
							CH.Adviser3I3D,
							CH.Adviser4I3D";
    }
}
