/*
 * Options for saving a receipt. Most members are answers to prompts that SaveReceiptResultDTO can
 * raise: HasShown flags paired with its Show flags, nullable bools for yes/no choices, user names
 * and passwords for the min-price and negative-booking logins, and lists such as
 * RevertContractBillingTimes and RemoveBarcodeI3Ds. IsOnlyForReportPreview and IgnoreCallbacks
 * have no counterpart there.
 */
using Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults;
using Bradefen.Interfaces.Administration.Settings.SettingGroups;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
	public class SaveReceiptData
	{
		public bool IgnoreCallbacks { get; set; }

		public bool IsOnlyForReportPreview { get; set; }

		public bool AskedUserForAssetReason { get; set; }

		public bool HasShownAssetReasonDialog { get; set; }

		public bool HasShownMinimumPriceForReceiptConditionDialog { get; set; }

		public bool HasShownMinimumPriceForDeliveryConditionDialog { get; set; }

		public bool HasShownMinimumPriceForPaymentConditionDialog { get; set; }

		public bool HasShownMinimumPriceForSupplierPaymentConditionDialog { get; set; }

		/// <summary>
		/// Nullable, so a missing answer is distinct from an explicit false; the other bool?
		/// members here allow the same three states.
		/// </summary>
		public bool? UpdateArticlePricesBecauseOfMinPrice { get; set; }

		public string UsernameForArticleMinPrices { get; set; }

		public string PasswordForArticleMinPrices { get; set; }

		public bool SaveAlthoughCustomerLimitExceeded { get; set; }

		public bool? UpdateContingents { get; set; }

		public bool? CreditVoucherContingentState { get; set; }

		public bool? UsePreviousContingents { get; set; }

		/// <summary>
		/// Same element type as SaveReceiptResultDTO.RevertContractBillingTimes, whose entries each
		/// carry a nullable Revert choice for one contract.
		/// </summary>
		public List<RevertContractBillingTime> RevertContractBillingTimes { get; set; }

		public string ReceiptTemplateName { get; set; }

		public TicketCloseDialogOptions? OverriddenTicketCloseOptions { get; set; }

		public string UsernameForNegativeArticleBooking { get; set; }

		public string PasswordForNegativeArticleBooking { get; set; }

		public bool ReduceQuantityBelowPickedQuantity { get; set; }

		public bool? HasShownCloseReceiptDialog { get; set; }

    	public bool? HasShownExternalInvoiceNumberDuplicateDialog { get; set; }

		public bool HasShownDuplicatePurchaseOrderNumberDialog { get; set; }

		public bool? InsertFreightArticle { get; set; }

    	public bool HasShownNegativeArticleStockBookingsDialog { get; set; }

    	public bool? UpdatePrioritiesOfTaskTickets { get; set; }

		public int? NewPriorityI3DOfTaskTickets { get; set; }

		public bool? HasShownRemoveBarcodesDialog { get; set; }

		/// <summary>
		/// Pairs with PossibleBarcodesToRemove and ShowRemoveBarcodesDialog in
		/// SaveReceiptResultDTO.
		/// </summary>
		public List<int> RemoveBarcodeI3Ds { get; set; }
	}
}
