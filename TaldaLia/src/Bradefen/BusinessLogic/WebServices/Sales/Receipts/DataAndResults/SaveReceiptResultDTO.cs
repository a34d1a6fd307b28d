/*
 * Result of saving a receipt: the receipt and its I3D plus a series of prompts. Most Show flags
 * and lists match by name an answer member in SaveReceiptData, for example
 * ShowCustomerLimitExceededDialog with SaveAlthoughCustomerLimitExceeded, or
 * DuplicatePurchaseOrderNumberReceipts with HasShownDuplicatePurchaseOrderNumberDialog.
 * ShowClassificationDialog and MissingFields have no such counterpart.
 * DuplicatePurchaseOrderNumberReceipt and NegativeArticleStockBooking are the entries of two of
 * these lists.
 */
using Bradefen.Data.WebServices.Sales.Receipts.Offers;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults
{
    [DataContract]
    public class SaveReceiptResultDTO
    {
        [DataMember]
        public int? ReceiptI3D { get; set; }
        [DataMember]
        public Bradefen.Data.WebServices.Sales.Receipts.ReceiptBaseDTO Receipt { get; set; }
        [DataMember]
        public List<RevertContractBillingTime> RevertContractBillingTimes { get; set; }
        /// <summary>
        /// There are two asset-reason prompts: ShowAssetReasonDialog pairs with
        /// HasShownAssetReasonDialog, and ShowAskForAssetReasonDialog pairs with
        /// AskedUserForAssetReason.
        /// </summary>
        [DataMember]
        public bool ShowAssetReasonDialog { get; set; }
        [DataMember]
        public bool ShowAskForAssetReasonDialog { get; set; }
        [DataMember]
        public bool ShowMinimumPriceForReceiptConditionDialog { get; set; }
        [DataMember]
        public bool ShowMinimumPriceForDeliveryConditionDialog { get; set; }
        [DataMember]
        public bool ShowMinimumPriceForPaymentConditionDialog { get; set; }
        [DataMember]
        public bool ShowMinimumPriceForSupplierPaymentConditionDialog { get; set; }
        /// <summary>
        /// Pairs with the nullable UpdateArticlePricesBecauseOfMinPrice answer and with the
        /// min-price user name and password in SaveReceiptData.
        /// </summary>
        [DataMember]
        public bool ShowShouldUpdateArticlePricesBecauseOfMinPriceDialog { get; set; }
        [DataMember]
        public bool ShowClassificationDialog { get; set; }
        [DataMember]
        public bool ShowCustomerLimitExceededDialog { get; set; }
        [DataMember]
        public bool ShowUpdateContingentsDialog { get; set; }
        [DataMember]
        public bool ShowUsePreviousContingentsDialog { get; set; }
        [DataMember]
        public bool ShowCreditVoucherContingentStateDialog { get; set; }
        [DataMember]
        public SaveReceiptErrorMissingField[] MissingFields { get; set; }
        [DataMember]
        public bool ShowReceiptTemplateNameDialog { get; set; }
        [DataMember]
        public bool ShowAskIfTicketsShouldBeClosedDialog { get; set; }
        /// <summary>
        /// Ticket I3Ds offered for closing alongside ShowAskIfTicketsShouldBeClosedDialog.
        /// </summary>
        [DataMember]
        public List<int> CloseTicketI3Ds { get; set; }
        [DataMember]
        public bool ShowLoginForNegativeArticleBookingDialog { get; set; }
        /// <summary>
        /// Together with ShowLoginForNegativeArticleBookingDialog, these flags report on the
        /// negative-booking user name and password sent in SaveReceiptData: either the login failed
        /// or the rights are missing.
        /// </summary>
        [DataMember]
        public bool LoginForNegativeArticleBookingFailed { get; set; }
        [DataMember]
        public bool LoginForNegativeArticleBookingMissingRights { get; set; }
        [DataMember]
        public bool ShowQuantityIsReducedBelowQuantityPickedDialog { get; set; }
        [DataMember]
        public bool ShowCloseReceiptDialog { get; set; }
        [DataMember]
        public bool ShowExternalInvoiceNumberDuplicateDialog { get; set; }
        [DataMember]
        public List<DuplicatePurchaseOrderNumberReceipt> DuplicatePurchaseOrderNumberReceipts { get; set; }
        [DataMember]
        public bool ShowInsertFreightArticleDialog { get; set; }
        /// <summary>
        /// Pairs with HasShownNegativeArticleStockBookingsDialog; each entry gives an article with
        /// its old and new quantity.
        /// </summary>
        [DataMember]
        public List<NegativeArticleStockBooking> NegativeArticleStockBookings { get; set; }
        [DataMember]
        public bool ShowUpdateTaskTicketPriorityDialog { get; set; }
        /// <summary>
        /// Task-ticket priority prompts, pairing with UpdatePrioritiesOfTaskTickets and
        /// NewPriorityI3DOfTaskTickets in SaveReceiptData.
        /// </summary>
        [DataMember]
        public bool ShowPrioritySelectionDialog { get; set; }
        [DataMember]
        public bool ShowRemoveBarcodesDialog { get; set; }
        /// <summary>
        /// Receipt items whose barcodes could be removed; SaveReceiptData.RemoveBarcodeI3Ds carries
        /// the chosen barcode I3Ds.
        /// </summary>
        [DataMember]
        public List<TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Articles.ReceiptItemWithBarcodeRemovalInfoDTO> PossibleBarcodesToRemove { get; set; }
    }

    /// <summary>
    /// Another receipt with the same purchase order number, identified by kind, I3D, date, number
    /// and receiver.
    /// </summary>
    [DataContract]
    public class DuplicatePurchaseOrderNumberReceipt
    {
	    [DataMember]
	    public Bradefen.Interfaces.BradefenObjectKindNumeric Kind { get; set; }
	    [DataMember]
	    public int I3D { get; set; }
	    [DataMember]
	    public System.DateTime Date { get; set; }
	    [DataMember]
	    public int Number { get; set; }
	    [DataMember]
	    public string Receiver { get; set; }
    }

    /// <summary>
    /// One article stock change; OldQuantity and NewQuantity are decimals, so fractional quantities
    /// fit.
    /// </summary>
    [DataContract]
    public class NegativeArticleStockBooking
    {
	    [DataMember]
	    public int ArticleI3D { get; set; }
	    [DataMember]
	    public string ArticleCode { get; set; }
	    [DataMember]
	    public decimal OldQuantity { get; set; }
	    [DataMember]
	    public decimal NewQuantity { get; set; }
    }
}
