/*
 * Standalone contract data for a receipt: kind key, billing interval, collective invoice, first
 * payment, end and termination dates, automation flags, billing and send kinds, normalization
 * flags, name and a foreign contract flag.
 */
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithContractInformation
    {
        int ContractKindI3D { get; set; }
        int BillingIntervalDuration { get; set; }
        /// <summary>
        /// BillingIntervalKind may be null, while BillingIntervalDuration above is a plain int.
        /// </summary>
        BillingIntervalKinds? BillingIntervalKind { get; set; }
        int? CollectInvoice { get; set; }
        DateTime? FirstPaidDate { get; set; }
        DateTime? ContractEnd { get; set; }
        DateTime? ContractTermination { get; set; }
        bool AutomatedBilling { get; set; }
        bool AutomatedProlongation { get; set; }
        BillingKinds BillingKind { get; set; }
        AssetSendType SendKind { get; set; }
        bool IsNormalize { get; set; }
        bool IsFullNormalizeAmount { get; set; }
        string Name { get; set; }
        bool ForeignContract { get; set; }
    }
}
