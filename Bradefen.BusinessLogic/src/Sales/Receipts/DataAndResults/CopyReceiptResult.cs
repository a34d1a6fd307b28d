/*
 * Collects the outcome of copying a receipt: a data object plus a builder that fills it and
 * gathers error and warning messages. The builder can also own two child builders, one for the
 * created receipt and one for items made from existing items, which callers fetch and keep
 * filling. GetResult copies the child results into the data object and treats an error in either
 * child as an error of the whole copy. It then joins all messages into one newline-separated text.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Linq.Expressions;
using System.Reflection;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;
using Bradefen.Data.Entities.Administration.Customization;
using Bradefen.Data.Entities.Sales.Receipts.Projects;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
    public class CopyReceiptResult
    {
        public IReceiptBase Receipt { get; set; }
        public IList<ReceiptProjectLayoutItem> LayoutItems { get; set; }
        /// <summary>
        /// When this object is built through CopyReceiptResultBuilder, GetResult overwrites this
        /// property and the next one from the child builders. Where no child builder was set, it
        /// leaves null.
        /// </summary>
        public Result<CreateReceiptResult> CreateReceiptResult { get; set; } = null;
        public Result<CreateReceiptItemsFromExistingItemsResult> CreateReceiptItemsFromExistingItemsResult { get; set; } = null;
        public List<ModuleCustomPropertyValue> CustomProperties { get; set; }
        public bool ShowTakeoverPriceDialog { get; set; }
    }
    
    public class CopyReceiptResultBuilder
    {
        private readonly CopyReceiptResult _result;
        private readonly IList<string> _errorMessages;
        private readonly IList<string> _warningMessages;
        private CreateReceiptResultBuilder? _createReceiptResultBuilder = null;
        private CreateReceiptItemsFromExistingItemsResultBuilder? _createReceiptItemsFromExistingItemsResultBuilder = null;

        /// <summary>
        /// A child builder that was never set counts as having no error.
        /// </summary>
        public bool HasError => _errorMessages.Any() || (_createReceiptResultBuilder?.HasError ?? false) || (_createReceiptItemsFromExistingItemsResultBuilder?.HasError ?? false);

        public CopyReceiptResultBuilder() : this(Result<CopyReceiptResult>.AsSuccess(new CopyReceiptResult()))
        {
        }

        /// <summary>
        /// Keeps the passed data object by reference. A non-blank message becomes an error when the
        /// status is Error and a warning otherwise.
        /// </summary>
        public CopyReceiptResultBuilder(Result<CopyReceiptResult> result)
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
        /// The selector must read a property directly, such as r =&gt; r.ShowTakeoverPriceDialog,
        /// or the casts throw. The message is always stored as an error, so any call makes
        /// GetResult return an error result.
        /// </summary>
        public CopyReceiptResultBuilder Set<TProperty>(Expression<Func<CopyReceiptResult, TProperty>> propertySelector, TProperty value, string message)
        {
            var memberExpression = (MemberExpression)propertySelector.Body;
            var property = (PropertyInfo)memberExpression.Member;
            property.SetValue(_result, value);
            return SetMessage(message);
        }

        public CopyReceiptResultBuilder SetMessage(string message)
        {
            _errorMessages.Add(message);
            return this;
        }

        public CopyReceiptResultBuilder SetWarningMessage(string message)
        {
            _warningMessages.Add(message);
            return this;
        }

        public void SetReceipt(IReceiptBase receipt, List<ReceiptProjectLayoutItem> layoutItems)
        {
            _result.Receipt = receipt;
            _result.LayoutItems = layoutItems;
        }

        public void SetCreateReceiptResult(Result<CreateReceiptResult> createReceiptResult)
        {
            _createReceiptResultBuilder = new CreateReceiptResultBuilder(createReceiptResult);
        }

        /// <summary>
        /// Returns null until SetCreateReceiptResult has been called. The same holds for the items
        /// builder and its setter.
        /// </summary>
        public CreateReceiptResultBuilder GetCreateReceiptResultBuilder()
        {
            return _createReceiptResultBuilder!;
        }

        public void SetCreateReceiptItemsFromExistingItemsResult(Result<CreateReceiptItemsFromExistingItemsResult> createReceiptItemsFromExistingItemsResult)
        {
            _createReceiptItemsFromExistingItemsResultBuilder = new CreateReceiptItemsFromExistingItemsResultBuilder(createReceiptItemsFromExistingItemsResult);
        }

        public CreateReceiptItemsFromExistingItemsResultBuilder GetCreateReceiptItemsFromExistingItemsResultBuilder()
        {
            return _createReceiptItemsFromExistingItemsResultBuilder!;
        }

        public void SetCustomProperties(List<ModuleCustomPropertyValue> customProperties)
        {
            _result.CustomProperties = customProperties;
        }

        public Result<CopyReceiptResult> GetResult()
        {
            _result.CreateReceiptItemsFromExistingItemsResult = _createReceiptItemsFromExistingItemsResultBuilder?.GetResult();
            _result.CreateReceiptResult = _createReceiptResultBuilder?.GetResult();
            if (HasError)
            {
                // The order is own errors, then own warnings, then each child's message only when
                // that child ended in Error. Nulls are dropped and duplicates removed. Example:
                // own error "Locked", own warning "Price changed" and child error "Locked" give
                // those two lines, each once.
                var message = string.Join(Environment.NewLine, _errorMessages.Concat(_warningMessages)
                    .Concat(new[] { _result.CreateReceiptResult?.Status == ResultStatus.Error ? _result.CreateReceiptResult?.Message : null })
                    .Concat(new[] { _result.CreateReceiptItemsFromExistingItemsResult?.Status == ResultStatus.Error ? _result.CreateReceiptItemsFromExistingItemsResult?.Message : null })
                    .Where(f => f != null).Distinct());

                return Result<CopyReceiptResult>.AsError(_result, message);
            }
            {
                var warnings = string.Join(Environment.NewLine, _warningMessages.Distinct());

                return Result<CopyReceiptResult>.AsSuccess(_result, warnings);
            }
        }
    }
}
