/*
 * Builds a ForwardReceiptResult step by step and turns it into a Result with a status and a joined
 * message. The constructor seeds the error or warning list from an incoming Result's message. The
 * setters write onto a single shared result object, and child builders are kept alongside it: one
 * for the create-receipt step and one for each items-from-existing-items step. GetResult should be
 * called last, since only then are the child builders' results copied into the result object. It
 * reports an error when this builder or any child builder has one, and it folds in the children's
 * error messages.
 */
using Bradefen.BusinessLogic.WebServices.Sales.Receipts;
using Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults;
using Bradefen.Data.Entities.Administration.Customization;
using Bradefen.Data.Entities.Sales.Receipts.Projects;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.Receipts;
using System.Linq.Expressions;
using System.Reflection;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;

public class ForwardReceiptResultBuilder
{
    private readonly ForwardReceiptResult _result;
    private readonly IList<string> _errorMessages;
    private readonly IList<string> _warningMessages;
    private CreateReceiptResultBuilder _createReceiptResultBuilder;
    private List<CreateReceiptItemsFromExistingItemsResultBuilder> _createReceiptItemsFromExistingItemsResultBuilders;

    /// <summary>
    /// True if this builder holds any error text, if a create-receipt builder is set and reports an
    /// error, or if any items builder reports one; an unset create-receipt builder counts as no
    /// error.
    /// </summary>
    public bool HasError => _errorMessages.Any() || _createReceiptResultBuilder is { HasError: true } || _createReceiptItemsFromExistingItemsResultBuilders.Any(f => f.HasError);

    public ForwardReceiptResultBuilder() : this(Result<ForwardReceiptResult>.AsSuccess(new ForwardReceiptResult())) { }

    public ForwardReceiptResultBuilder(Result<ForwardReceiptResult> result)
    {
        // Every later setter writes into this data object.
        _result = result.Data;

        _errorMessages = new List<string>();
        _warningMessages = new List<string>();

        _createReceiptItemsFromExistingItemsResultBuilders = new List<CreateReceiptItemsFromExistingItemsResultBuilder>();
        // A blank incoming message is dropped; otherwise it goes to errors when the status is
        // Error and to warnings for any other status.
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

    public ForwardReceiptResultBuilder Set<TProperty>(
        Expression<Func<ForwardReceiptResult, TProperty>> propertySelector,
        TProperty value,
        string message)
    {
        // The selector must be a plain property access such as r => r.Receipt; any other
        // expression body makes these casts throw.
        MemberExpression expressionBody = (MemberExpression)propertySelector.Body;
        PropertyInfo propertyInfo = (PropertyInfo)expressionBody.Member;

        propertyInfo.SetValue(_result, value);

        // The message always lands in the error list, even when it is null, so any call to Set
        // makes HasError true.
        return SetMessage(message);
    }

    public ForwardReceiptResultBuilder SetMessage(string message)
    {
        // Adds to the error list, so the result built later carries Error status.
        _errorMessages.Add(message);
        return this;
    }

    public ForwardReceiptResultBuilder SetWarningMessage(string message)
    {
        _warningMessages.Add(message);
        return this;
    }

    public void SetReceipt(IReceiptBase receipt, List<ReceiptProjectLayoutItem> layoutItems, int? salutationInternalPosition, int? agreementInternalPosition)
    {
        _result.Receipt = receipt;
        _result.LayoutItems = layoutItems;
        _result.SalutationInternalPosition = salutationInternalPosition;
        _result.AgreementInternalPosition = agreementInternalPosition;
    }

    public void SetCreateReceiptResult(Result<CreateReceiptResult> createReceiptResult)
    {
        // Replaces any earlier create-receipt builder; only the latest one is reported by
        // GetResult.
        _createReceiptResultBuilder = new CreateReceiptResultBuilder(createReceiptResult);
    }

    public CreateReceiptResultBuilder GetCreateReceiptResultBuilder()
    {
        return _createReceiptResultBuilder;
    }

    public void SetCreateReceiptItemsFromExistingItemsResult(Result<CreateReceiptItemsFromExistingItemsResult> createReceiptItemsFromExistingItemsResult)
    {
        // Each call appends another builder, and all of them are reported in call order.
        _createReceiptItemsFromExistingItemsResultBuilders.Add(new CreateReceiptItemsFromExistingItemsResultBuilder(createReceiptItemsFromExistingItemsResult));
    }

    public void SetCustomProperties(List<ModuleCustomPropertyValue> customProperties)
    {
        _result.CustomProperties = customProperties;
    }

    public Result<ForwardReceiptResult> GetResult()
    {
        _result.CreateReceiptItemsFromExistingItemsResults = _createReceiptItemsFromExistingItemsResultBuilders
            .Select(f => f.GetResult())
            .ToList();

        // Stays null when SetCreateReceiptResult was never called.
        _result.CreateReceiptResult = _createReceiptResultBuilder?.GetResult();

        if (HasError)
        {
            // Own errors come first, then warnings, then the messages of child results whose
            // status is Error; nulls are dropped and repeated texts kept once. Example: error "A",
            // warning "W" and a failing child with message "A" give "A", a newline, then "W".
            string errorMsg = string.Join(
                Environment.NewLine,
                _errorMessages
                    .Concat(_warningMessages)
                    .Concat(new[] { _result.CreateReceiptResult?.Status == ResultStatus.Error ? _result.CreateReceiptResult?.Message : null })
                    .Concat(_result.CreateReceiptItemsFromExistingItemsResults.Select(f => f.Status == ResultStatus.Error ? f.Message : null))
                    .Where(f => f is not null).Distinct());

            return Result<ForwardReceiptResult>.AsError(_result, errorMsg);
        }

        // Without errors only distinct warnings are joined; with no warnings the message is an
        // empty string.
        string succesMsg = string.Join(Environment.NewLine, _warningMessages.Distinct());

        return Result<ForwardReceiptResult>.AsSuccess(_result, succesMsg);
    }
}
