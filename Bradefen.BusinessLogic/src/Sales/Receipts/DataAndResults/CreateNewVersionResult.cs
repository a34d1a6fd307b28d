/*
 * Holds the outcome of creating a new receipt version: the receipt and flags that tell the caller
 * which dialogs to show. A builder sets these and gathers error and warning messages. Callers
 * chain the setters and finish with GetResult, which turns the gathered messages into an error
 * result or a success result.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Linq.Expressions;
using System.Reflection;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
    public class CreateNewVersionResult
    {
        public IReceiptBase Receipt { get; set; }
        public bool ShowUpdateReceiptDateDialog { get; set; }
        public bool ShowReceiptIsAlreadyExportedDialog { get; set; }
        public bool AskUserWhetherHeWantsToUpdateTheContactPersonData { get; set; }
        public bool ReceiptIsLockedFromOtherUser { get; set; }
        public bool ShowUpdateReceiptReceiverDialog { get; set; }
        public bool ShowDownPaymentInvoiceDialog { get; set; }

    }
    
    public class CreateNewVersionResultBuilder
    {
        private readonly CreateNewVersionResult _result;
        private readonly IList<string> _errorMessages;
        private readonly IList<string> _warningMessages;

        /// <summary>
        /// Counts only messages added to this builder or taken from the constructor's result.
        /// </summary>
        public bool HasError => _errorMessages.Any();

        public CreateNewVersionResultBuilder() : this(Result<CreateNewVersionResult>.AsSuccess(new CreateNewVersionResult()))
        {
        }

        /// <summary>
        /// Keeps the passed data object by reference, so the setters change that same object. A
        /// non-blank message is sorted into errors or warnings by the result's status;
        /// whitespace-only messages are dropped.
        /// </summary>
        public CreateNewVersionResultBuilder(Result<CreateNewVersionResult> result)
        {
            _result = result.Data;
            _errorMessages = new List<string>();
            _warningMessages = new List<string>();
            if (!string.IsNullOrWhiteSpace(result.Message))
            {
                if (result.Status == ResultStatus.Error)
                    _errorMessages.Add(result.Message);
                else
                    _warningMessages.Add(result.Message);
            }
        }

        /// <summary>
        /// Works only for a selector that reads a property directly. The message always counts as
        /// an error, even when the property being set is just a dialog flag.
        /// </summary>
        public CreateNewVersionResultBuilder Set<TProperty>(Expression<Func<CreateNewVersionResult, TProperty>> propertySelector, TProperty value, string message)
        {
            var memberExpression = (MemberExpression)propertySelector.Body;
            var property = (PropertyInfo)memberExpression.Member;
            property.SetValue(_result, value);
            return SetMessage(message);
        }

        public CreateNewVersionResultBuilder SetMessage(string message)
        {
            _errorMessages.Add(message);
            return this;
        }

        public CreateNewVersionResultBuilder SetWarningMessage(string message)
        {
            _warningMessages.Add(message);
            return this;
        }

        public CreateNewVersionResultBuilder SetReceipt(IReceiptBase receipt)
        {
            _result.Receipt = receipt;
            return this;
        }

        /// <summary>
        /// The error text lists errors first, then warnings, without duplicates, one per line. With
        /// no errors, the success result carries only the warnings, or an empty string when there
        /// are none.
        /// </summary>
        public Result<CreateNewVersionResult> GetResult()
        {
            if (_errorMessages.Any())
            {
                var message = string.Join(Environment.NewLine, _errorMessages.Concat(_warningMessages).Distinct());

                return Result<CreateNewVersionResult>.AsError(_result, message);
            }

            var warnings = string.Join(Environment.NewLine, _warningMessages.Distinct());

            return Result<CreateNewVersionResult>.AsSuccess(_result, warnings);
        }
    }
}
