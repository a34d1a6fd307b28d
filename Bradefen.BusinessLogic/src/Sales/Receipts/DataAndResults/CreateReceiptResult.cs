/*
 * Describes the outcome of creating a receipt: the receipt, dialog flags and optional internal
 * positions. A builder sets these and collects messages. Unlike the sibling builders, its Set can
 * change a property without recording an error, so callers can fill in values on a successful
 * path. CopyReceiptResultBuilder reads this result through its child builder.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
    public class CreateReceiptResult
    {
        public IReceiptBase Receipt { get; set; }
        public bool ShowAlternativeAddressDialog { get; set; }
        public bool UsedOverridenAddressAndContactPerson { get; set; }
        public bool UsedOverridenEmailAddress { get; set; }
        public bool ShowUseDirectDeliveryDialog { get; set; }
        /// <summary>
        /// These four positions stay null unless a caller sets them.
        /// </summary>
        public int? SalutationInternalPosition { get; set; }
        public int? FreeTextInternalPosition { get; set; }
        public int? AgreementInternalPosition { get; set; }
        public int? DiscountInternalPosition { get; set; }

    }
    
    public class CreateReceiptResultBuilder
    {
        private readonly CreateReceiptResult _result;
        private readonly IList<string> _errorMessages;
        private readonly IList<string> _warningMessages;

        public bool HasError => _errorMessages.Any();

        public CreateReceiptResultBuilder() : this(Result<CreateReceiptResult>.AsSuccess(new CreateReceiptResult()))
        {
        }

        /// <summary>
        /// Keeps the passed data object by reference. A non-blank message goes to errors when the
        /// status is Error and to warnings otherwise.
        /// </summary>
        public CreateReceiptResultBuilder(Result<CreateReceiptResult> result)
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
        /// With the default null message, only the property is written. Any non-null message, even
        /// an empty string, is added as an error and makes GetResult fail.
        /// </summary>
        public CreateReceiptResultBuilder Set<TProperty>(Expression<Func<CreateReceiptResult, TProperty>> propertySelector, TProperty value, string message = null)
        {
            var memberExpression = (MemberExpression)propertySelector.Body;
            var property = (PropertyInfo)memberExpression.Member;
            property.SetValue(_result, value);
            if (message == null)
                return this;
            return SetMessage(message);
        }

        public CreateReceiptResultBuilder SetMessage(string message)
        {
            _errorMessages.Add(message);
            return this;
        }

        public CreateReceiptResultBuilder SetWarningMessage(string message)
        {
            _warningMessages.Add(message);
            return this;
        }

        /// <summary>
        /// Returns the builder, so calls can be chained.
        /// </summary>
        public CreateReceiptResultBuilder SetReceipt(IReceiptBase receipt)
        {
            _result.Receipt = receipt;
            return this;
        }

        /// <summary>
        /// Errors, then warnings, without duplicates and joined by newlines, form the error
        /// message. Otherwise the success result carries the warnings alone, or an empty string.
        /// </summary>
        public Result<CreateReceiptResult> GetResult()
        {
            if (_errorMessages.Any())
            {
                var message = string.Join(Environment.NewLine, _errorMessages.Concat(_warningMessages).Distinct());

                return Result<CreateReceiptResult>.AsError(_result, message);
            }

            var warnings = string.Join(Environment.NewLine, _warningMessages.Distinct());

            return Result<CreateReceiptResult>.AsSuccess(_result, warnings);
        }
    }
}
