/*
 * Defines the data returned from saving a receipt, mostly boolean Show flags plus the saved
 * receipt, lists and missing-field codes, together with a builder that fills it. The builder
 * starts from an existing Result and routes a non-blank incoming message to errors or warnings by
 * that Result's status. Set writes one property picked by a selector and can also record an error
 * with missing-field codes. GetResult then yields either an Error result carrying every distinct
 * error and warning text, or a success result carrying only the distinct warnings.
 */
using Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults;
using Bradefen.Interfaces.BL;
using Bradefen.Core.Extensions;
using Bradefen.Interfaces.Sales.Receipts;
using System.Linq.Expressions;
using System.Reflection;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;

/// <summary>
/// Every flag defaults to false and every list or array to null until the builder or a caller sets
/// it.
/// </summary>
public class SaveReceiptResult
{
    public IReceiptBase Receipt { get; set; }
    public List<RevertContractBillingTime> RevertContractBillingTimes { get; set; }
    public bool ShowAssetReasonDialog { get; set; }
    public bool ShowAskForAssetReasonDialog { get; set; }
    public bool ShowMinimumPriceForReceiptConditionDialog { get; set; }
    public bool ShowMinimumPriceForDeliveryConditionDialog { get; set; }
    public bool ShowMinimumPriceForPaymentConditionDialog { get; set; }
    public bool ShowMinimumPriceForSupplierPaymentConditionDialog { get; set; }
    public bool ShowShouldUpdateArticlePricesBecauseOfMinPriceDialog { get; set; }
    public bool ShowClassificationDialog { get; set; }
    public bool ShowCustomerLimitExceededDialog { get; set; }
    public bool ShowUpdateContingentsDialog { get; set; }
    public bool ShowCreditVoucherContingentStateDialog { get; set; }
    public bool ShowUsePreviousContingentsDialog { get; set; }
    /// <summary>
    /// Filled by SaveReceiptResultBuilder.SetMessage, which appends codes across calls and never
    /// stores UnknownError.
    /// </summary>
    public SaveReceiptErrorMissingField[] MissingFields { get; set; }
    public bool ShowReceiptTemplateNameDialog { get; set; }
    public bool ShowAskIfTicketsShouldBeClosedDialog { get; set; }
    public List<int> CloseTicketI3Ds { get; set; }
    public bool ShowLoginForNegativeArticleBookingDialog { get; set; }
    public bool LoginForNegativeArticleBookingFailed { get; set; }
    public bool LoginForNegativeArticleBookingMissingRights { get; set; }
    public bool ShowQuantityIsReducedBelowQuantityPickedDialog { get; set; }
    public bool ShowCloseReceiptDialog { get; set; }
    public bool ShowExternalInvoiceNumberDuplicateDialog { get; set; }
    public List<DuplicatePurchaseOrderNumberReceipt> DuplicatePurchaseOrderNumberReceipts { get; set; }
    public bool ShowInsertFreightArticleDialog { get; set; }
    public List<NegativeArticleStockBooking> NegativeArticleStockBookings { get; set; }
    public bool ShowUpdateTaskTicketPriorityDialog { get; set; }
    public bool ShowPrioritySelectionDialog { get; set; }
    public bool ShowRemoveBarcodesDialog { get; set; }
    public List<TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Articles.ReceiptItemWithBarcodeRemovalInfoDTO> PossibleBarcodesToRemove { get; set; }
}

/// <summary>
/// Has no child builders, so HasError depends only on its own error list.
/// </summary>
public class SaveReceiptResultBuilder
{
    private readonly SaveReceiptResult _result;
    private readonly IList<string> _errorMessages;
    private readonly IList<string> _warningMessages;

    public bool HasError => _errorMessages.Any();

    public SaveReceiptResultBuilder() : this(Result<SaveReceiptResult>.AsSuccess(new SaveReceiptResult())) { }

    public SaveReceiptResultBuilder(Result<SaveReceiptResult> result)
    {
        // Set, SetMessage and SetReceipt all write into this data object.
        _result = result.Data;

        _errorMessages = new List<string>();
        _warningMessages = new List<string>();

        // A blank incoming message is ignored; an Error status makes it an error, and any other
        // status makes it a warning.
        if (!string.IsNullOrWhiteSpace(result.Message))
        {
            if (result.Status == ResultStatus.Error)
            {
                _errorMessages.Add(result.Message);
            }
            else
            {
                _warningMessages.Add(result.Message);
            }
        }
    }

    /// <summary>
    /// The selector must be a direct property access such as r =&gt; r.ShowClassificationDialog, or
    /// the casts throw. A null message only sets the value; a non-null message also records an
    /// error along with the given missing fields.
    /// </summary>
    public SaveReceiptResultBuilder Set<TProperty>(
        Expression<Func<SaveReceiptResult, TProperty>> propertySelector,
        TProperty value,
        string message = null,
        params SaveReceiptErrorMissingField[] missingFields)
    {
        MemberExpression expressionBody = (MemberExpression)propertySelector.Body;
        PropertyInfo propertyInfo = (PropertyInfo)expressionBody.Member;

        propertyInfo.SetValue(_result, value);

        if (message is not null)
        {
            return SetMessage(message, missingFields);
        }

        return this;
    }

    public SaveReceiptResultBuilder SetMessage(string message, params SaveReceiptErrorMissingField[] missingFields)
    {
        // Any message, even without missing fields, makes the built result an error.
        _errorMessages.Add(message);
        // UnknownError codes are filtered out, so passing none, or only UnknownError, leaves
        // MissingFields untouched. Example: with MissingFields holding one code X, a call with
        // (UnknownError, Y) leaves it holding X then Y; repeats across calls are kept.
        if (missingFields.EmptyIfNull().Any(f => f != SaveReceiptErrorMissingField.UnknownError))
        {
            _result.MissingFields = _result.MissingFields.EmptyIfNull().Concat(missingFields.Where(f => f != SaveReceiptErrorMissingField.UnknownError)).ToArray();
        }

        return this;
    }

    public SaveReceiptResultBuilder SetWarningMessage(string message)
    {
        _warningMessages.Add(message);
        return this;
    }

    /// <summary>
    /// Returns the builder so this call can be chained with Set and the message methods.
    /// </summary>
    public SaveReceiptResultBuilder SetReceipt(IReceiptBase receipt)
    {
        _result.Receipt = receipt;
        return this;
    }

    public Result<SaveReceiptResult> GetResult()
    {
        // Warnings follow the errors in the joined message, each text appearing once, and the
        // partly filled data object is still returned.
        if (_errorMessages.Any())
        {
            string errorMsg = string.Join(Environment.NewLine, _errorMessages.Concat(_warningMessages).Distinct());
            return Result<SaveReceiptResult>.AsError(_result, errorMsg);
        }

        // With no errors the status is success and the message holds only distinct warnings, which
        // is an empty string when there are none.
        string succesMsg = string.Join(Environment.NewLine, _warningMessages.Distinct());

        return Result<SaveReceiptResult>.AsSuccess(_result, succesMsg);
    }
}
