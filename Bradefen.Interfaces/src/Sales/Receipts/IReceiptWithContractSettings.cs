/*
 * Contract settings on a receipt: calculation kinds, prolongation, agreement and salutation texts,
 * last invoice and billing dates, to-do keys with offsets, invoice head and recipient, starting
 * costs, SLA priority, begin and finish dates, web display and the removed master data list state.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithContractSettings : IReceiptBase
    {
        /// <summary>
        /// CalculationKind is nullable, but CalcNeedKind is not.
        /// </summary>
        ContractCalculationKind? CalculationKind { get; set; }
        ContractNeedCalcKind CalcNeedKind { get; set; }
        string ForeignContractText { get; set; }
        int Prolongation { get; set; }
        string Agreement { get; set; }
        string Salutation { get; set; }
        DateTime? LastInvoiceDate { get; set; }
        /// <summary>
        /// ContractBillingToDoOffset is a nullable int, while ContractEndToDoOffset further down is
        /// a plain int.
        /// </summary>
        int? ContractBillingToDoOffset { get; set; }
        bool IsSerialNumberRequiered { get; set; }
        int? InvoiceHeadI3D { get; set; }
        bool IsBasicContract { get; set; }
        string InvoiceRecipient { get; set; }
        int? ContractBillingInvoiceToDoI3D { get; set; }
        /// <summary>
        /// This has the same name and type as the member on IReceiptWithDirectDelivery, so a class
        /// implementing both can satisfy them with one public property.
        /// </summary>
        bool IsDirectDeliveryPossible { get; set; }
        bool FreeCopies { get; set; }
        decimal StartingCosts { get; set; }
        decimal OriginalNetPurchasePriceTotalComplete { get; set; }
        DateTime? LastSubsequentBillingDate { get; set; }
        int? SLAPriority { get; set; }
        bool WithStaffelPrice { get; set; }
        DateTime? ContractBegin { get; set; }
        DateTime? FinishDate { get; set; }
        int? ContractEndToDoI3D { get; set; }
        int ContractEndToDoOffset { get; set; }
        bool IsDisplayedOnWeb { get; set; }
        int? WebReportI3D { get; set; }
        RemovedCounterKind RemovedMasterDataListState { get; set; }
    }
}
