/*
 * Adds an integer CalculationPrio column to VertragsArt and then redefines the cvw_ContractHead
 * view, which returns one row per contract. Each row holds the contract's header fields, the names
 * of its customer, branch, staff and conditions, the latest billed period and summed price totals.
 * The column must exist before the view is altered, because the view selects VA.CalculationPrio,
 * so the two statements are yielded in that order. Both are tagged with version 2.0.2310.0, later
 * than the 2.0.2307.0 of the neighbouring scripts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11509 : BaseScriptMethod
    {
        /// <summary>
        /// The inner joins drop any contract whose ContractKindI3D or CustomerI3D has no match in
        /// VertragsArt or Kunden, and the view returns no rows at all if the Stammdat row with I3D
        /// 1113 is missing. The OUTER APPLY takes the newest VertragRechKopfZuordnung row with
        /// Status 1 and NachBerechnung null, 0 or 2, ordered by period end and then I3D. Without
        /// such a row, LastPaidDate is null and LastInvoiceID is 0. LastPaidDate is also null
        /// whenever ExtraKind is 4, and Branch shows 'Zentrale' when no Filiale row matches.
        /// </summary>
        private string _alter = @"
ALTER VIEW [dbo].[cvw_ContractHead] AS
SELECT CL.I3D
	,CL.Number
	,CL.Date
	,CL.AdditionalText
	,CL.Version
	,CL.PurchaseOrderNumber
	,CL.Receiver
	,CL.Phone
	,CL.Fax
	,CL.Email
	,CL.BranchI3D
	,CASE WHEN fl.I3D IS Null THEN 'Zentrale' ELSE fl.FilialName END AS Branch 
	,CL.BranchOrigin
	,CL.CustomerI3D
	,k.Name Customer
	,k.RechnungVersandArt SendKindCustomer
	,CL.AddressI3D
	,CL.ContactPersonI3D
	,CL.EditorI3D
	,CL.ExclusiveOfVAT
	,CL.ProjectNumber
	,CL.SalesRepresentativeI3D
	,pAdm.KurzZeich SalesRepresentative
	,CL.OfficeStaffI3D
	,pIdm.KurzZeich OfficeStaff
	,CL.CreatedByI3D
	,CL.CreatedAt
	,CL.CreatedThroughApplicationVersion
	,CL.ChangedByI3D
	,CL.ChangedAt
	,CL.ChangedThroughApplicationVersion
	,CL.ChangedThroughApplication
	,CL.State
	,CL.PaymentConditionI3D AS ReceiptConditionI3D
	,ZK.Kurztext AS ReceiptConditionText    
	,CL.DeliveryConditionI3D
	,LK.Kurztext AS DeliveryConditionText    
	,CL.CostCenterI3D
	,CL.CostObjectI3D
	,CL.IsPartialDeliveryPossible
	,CL.InvoiceAddress
	,CL.InvoiceAddressCustomerI3D
	,CL.InvoiceAddressAddressI3D
	,CL.InvoiceAddressContactPersonI3D
	,CL.InvoiceAddressInformation
	,CL.ReminderDate	
	,CL.CurrencyI3D
	,CL.CurrencyFactor
	,CL.CurrencyString
	,CL.IsCashAsset
	,CL.CountryI3D
	,CL.Information
	,CL.ShowInformation
	,CL.Street
	,CL.HasPostOfficeBox
	,CL.PostOfficeBox
	,CL.Zip
	,CL.City
	,CL.ContactName
	,CL.DirectoryI3D
	,CL.LicenseeAddress
	,CL.LicenseeAddressCustomerI3D
	,CL.LicenseeAddressAddressI3D
	,CL.LicenseeAddressContactPersonI3D
	,CL.LicenseeAddressInformation
	,CL.ContractKindI3D
	,CL.BillingIntervalDuration
	,CL.BillingIntervalKind
	,CL.CounterIntervalDuration
	,CL.CounterIntervalKind
	,CL.CounterBillingKind   
	,CL.CollectInvoice
	,CL.FirstPaidDate
	,CASE WHEN ExtraKind = 4 THEN null ELSE ap.lastdate END LastPaidDate 
	,CL.ContractEnd
	,CL.ContractTermination
	,CL.AutomatedBilling
	,CL.CalculationKind
	,CL.CalcNeedKind
	,CL.AutomatedProlongation
	,CL.BillingKind
	,CL.SendKind
	,CL.IsNormalize
	,CL.IsFullNormalizeAmount
	,CL.ForeignContract
	,CL.Name  AS NAME
	,CL.ReferenceNumber
	,CL.Email AS MailRecipient
	,CL.AlternativeMailRecipientI3D
	,CL.AlternativeMailCCRecipients
	,CL.ExtraKind
	,CL.ContractBegin
  ,CL.ContractBillingToDoOffset AS BillingToDoOffset 
	,CL.Prolongation
	,CL.TerminationDeadlineKind1  
	,CL.TerminationDeadlineKind2  
	,CL.TerminationDeadlineDuration1 
	,CL.TerminationDeadlineDuration2
 	,CL.MandatI3D
	,VA.C2ReportI3D AlternativeReportI3D
	,VA.Bezeichnung ContractKindName
	,VA.CalculationPrio
	,IsNull(ap.I3D,0) LastInvoiceID
	,SUM(ISNULL(Split.NetPriceTotal,0)) AS NetPrice
	,SUM(ISNULL(Split.TaxPriceTotal,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(Split.NetPriceTotal,0)) + SUM(ISNULL(Split.TaxPriceTotal,0))) - (ROUND((SUM(ISNULL(Split.NetPriceTotal,0)) + SUM(ISNULL(Split.TaxPriceTotal,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPrice
	,SUM(ISNULL(Split.NetPriceTotal,0)) AS NetPriceComplete
	,SUM(ISNULL(Split.TaxPriceTotal,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(Split.NetPriceTotal,0)) + SUM(ISNULL(Split.TaxPriceTotal,0))) - (ROUND((SUM(ISNULL(Split.NetPriceTotal,0)) + SUM(ISNULL(Split.TaxPriceTotal,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPriceComplete
	,SUM(ISNULL(Split.NetPriceTotalFC,0)) AS NetPriceFC
	,SUM(ISNULL(Split.TaxPriceTotalFC,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(Split.NetPriceTotalFC,0)) + SUM(ISNULL(Split.TaxPriceTotalFC,0))) - (ROUND((SUM(ISNULL(Split.NetPriceTotalFC,0)) + SUM(ISNULL(Split.TaxPriceTotalFC,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPriceFC
	,SUM(ISNULL(Split.NetPriceTotalFC,0)) AS NetPriceFCComplete
	,SUM(ISNULL(Split.TaxPriceTotalFC,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(Split.NetPriceTotalFC,0)) + SUM(ISNULL(Split.TaxPriceTotalFC,0))) - (ROUND((SUM(ISNULL(Split.NetPriceTotalFC,0)) + SUM(ISNULL(Split.TaxPriceTotalFC,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPriceFCComplete
	,SUM(ISNULL(Split.NetPurchasePriceTotal,0)) AS NetPurchasePrice
	,NULL AS TaxPurchasePrice
	,SUM(ISNULL(Split.NetPurchasePriceTotal,0)) AS NetPurchasePriceComplete
	,SUM(ISNULL(Split.NetPurchasePriceTotalFC,0)) AS NetPurchasePriceFC
	,NULL AS TaxPurchasePriceFC
	,SUM(ISNULL(Split.NetPurchasePriceTotalFC,0)) AS NetPurchasePriceFCComplete
	,CL.ContingentBillingContractI3D
	,CL.IsDisplayedOnWeb
	,CL.WebReportI3D
FROM [dbo].[Contracts] CL
INNER JOIN VertragsArt VA ON VA.I3D = CL.ContractKindI3D
INNER JOIN Kunden K ON k.I3d = CL.CustomerI3D
OUTER APPLY (select top 1 vz.BerechnungszeitraumBis lastdate, vz.I3D from VertragRechKopfZuordnung vz 
			where vz.VertragI3D = CL.I3D  AND vz.Status = 1 AND IsNull(vz.NachBerechnung,0) in (0,2)
			order by vz.BerechnungszeitraumBis desc, vz.I3D desc) ap
LEFT OUTER JOIN Zahkond ZK ON ZK.I3D = CL.PaymentConditionI3D      
LEFT OUTER JOIN Zahkond LK ON LK.I3D = CL.DeliveryConditionI3D    
LEFT OUTER JOIN Personal pAdm ON pAdm.I3D = cl.SalesRepresentativeI3D
LEFT OUTER JOIN Personal pIdm ON pIdm.I3D = cl.OfficeStaffI3D
LEFT OUTER JOIN Filiale fl ON fl.I3D = CL.BranchI3D
LEFT OUTER JOIN dbo.cvw_ContractHeadVATPriceSplit Split ON Split.HeadI3D = CL.I3D
INNER JOIN dbo.Stammdat AS SD ON SD.I3D = 1113
GROUP BY
	CL.I3D
	,CL.Number
	,CL.Date
	,CL.AdditionalText
	,CL.Version
	,CL.PurchaseOrderNumber
	,CL.Receiver
	,CL.Phone
	,CL.Fax
	,CL.Email
	,CL.BranchI3D
	,fl.I3D 
	,fl.FilialName
	,CL.BranchOrigin
	,CL.CustomerI3D
	,k.Name
	,k.RechnungVersandArt
	,CL.AddressI3D
	,CL.ContactPersonI3D
	,CL.EditorI3D
	,CL.ExclusiveOfVAT
	,CL.ProjectNumber
	,CL.SalesRepresentativeI3D
	,pAdm.KurzZeich
	,CL.OfficeStaffI3D
	,pIdm.KurzZeich
	,CL.CreatedByI3D
	,CL.CreatedAt
	,CL.CreatedThroughApplicationVersion
	,CL.ChangedByI3D
	,CL.ChangedAt
	,CL.ChangedThroughApplicationVersion
	,CL.ChangedThroughApplication
	,CL.State
	,CL.PaymentConditionI3D 
	,ZK.Kurztext 
	,CL.DeliveryConditionI3D
	,LK.Kurztext 
	,CL.CostCenterI3D
	,CL.CostObjectI3D
	,CL.IsPartialDeliveryPossible
	,CL.InvoiceAddress
	,CL.InvoiceAddressCustomerI3D
	,CL.InvoiceAddressAddressI3D
	,CL.InvoiceAddressContactPersonI3D
	,CL.InvoiceAddressInformation
	,CL.ReminderDate	
	,CL.CurrencyI3D
	,CL.CurrencyFactor
	,CL.CurrencyString
	,CL.IsCashAsset
	,CL.CountryI3D
	,CL.Information
	,CL.ShowInformation
	,CL.Street
	,CL.HasPostOfficeBox
	,CL.PostOfficeBox
	,CL.Zip
	,CL.City
	,CL.ContactName
	,CL.DirectoryI3D
	,CL.LicenseeAddress
	,CL.LicenseeAddressCustomerI3D
	,CL.LicenseeAddressAddressI3D
	,CL.LicenseeAddressContactPersonI3D
	,CL.LicenseeAddressInformation
	,CL.ContractKindI3D
	,CL.BillingIntervalDuration
	,CL.BillingIntervalKind
	,CL.CounterIntervalDuration
	,CL.CounterIntervalKind
	,CL.CounterBillingKind   
	,CL.CollectInvoice
	,CL.FirstPaidDate
	,ExtraKind
	,ap.lastdate
	,CL.ContractEnd
	,CL.ContractTermination
	,CL.AutomatedBilling
	,CL.CalculationKind
	,CL.CalcNeedKind
	,CL.AutomatedProlongation
	,CL.BillingKind
	,CL.SendKind
	,CL.IsNormalize
	,CL.IsFullNormalizeAmount
	,CL.ForeignContract
	,CL.Name 
	,CL.ReferenceNumber
	,CL.Email 
	,CL.AlternativeMailRecipientI3D
	,CL.AlternativeMailCCRecipients
	,CL.ExtraKind
	,CL.ContractBegin
    ,CL.ContractBillingToDoOffset
	,CL.Prolongation
	,CL.TerminationDeadlineKind1  
	,CL.TerminationDeadlineKind2  
	,CL.TerminationDeadlineDuration1 
	,CL.TerminationDeadlineDuration2 
    ,CL.MandatI3D
	,VA.C2ReportI3D
	,VA.Bezeichnung
	,VA.CalculationPrio
	,ap.I3D
	,SD.Wert
	,CL.ContingentBillingContractI3D
	,CL.IsDisplayedOnWeb
	,CL.WebReportI3D
    
";
        public override Version ApplicationVersion { get; } = new Version(2, 0, 2310, 00);

        /// <summary>
        /// The view sums the cvw_ContractHeadVATPriceSplit rows of each contract, so every column
        /// it selects without aggregation is repeated in GROUP BY. A column added to the select
        /// list must also be added there, or ALTER VIEW fails. ALTER VIEW also needs the view to
        /// exist already.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Runs first because the view text below selects VA.CalculationPrio; altering the view
            // before this column exists would fail.
            yield return ScriptHelpers.AddColumnIfNotExists("VertragsArt", "CalculationPrio", "INT");
            // When SD.Wert is 1, each tax total is reduced by the gap between gross (net plus tax)
            // and gross rounded to the nearest 0.05, so net plus tax lands on a multiple of 0.05;
            // otherwise the summed tax is used unchanged. Example: net 10.00 and tax 1.92 give
            // 11.92; 11.92 / 0.05 = 238.4 rounds to 238, and 238 × 0.05 = 11.90, so tax becomes
            // 1.90. The FC totals follow the same rule. Contracts without split rows get 0 through
            // ISNULL, and purchase tax is always NULL.
            yield return _alter;
        }
    }
}
