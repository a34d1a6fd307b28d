/*
 * Holds the receipt items created from existing items, together with optional questions for the
 * user. A builder appends the items and collects error and warning messages. Items are added one
 * at a time through AddReceiptItem and can be read back while building. GetResult then wraps the
 * data with a combined message as an error or a success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.DataAndResults;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
    public class CreateReceiptItemsFromExistingItemsResult
    {
        public IList<IReceiptItemBase> ReceiptItems { get; set; }
        public InsertReceiptFreeText? AskUserWhetherToInsertReceiptFreeTexts { get; set; } = null;
        public IList<UsePickedQuantityFromItem>? AskUserWhetherToUsePickedQuantityFromItems { get; set; } = null;

    }

    public class CreateReceiptItemsFromExistingItemsResultBuilder
    {
        private readonly CreateReceiptItemsFromExistingItemsResult _result;
        private readonly IList<string> _errorMessages;
        private readonly IList<string> _warningMessages;

        public bool HasError => _errorMessages.Any();

        /// <summary>
        /// Starts with an empty item list, so AddReceiptItem can be used right away.
        /// </summary>
        public CreateReceiptItemsFromExistingItemsResultBuilder()
            : this(Result<CreateReceiptItemsFromExistingItemsResult>.AsSuccess(new CreateReceiptItemsFromExistingItemsResult { ReceiptItems = new List<IReceiptItemBase>() }))
        {
        }

        /// <summary>
        /// Unlike the parameterless constructor, this keeps whatever ReceiptItems the passed data
        /// holds. If that list is null, AddReceiptItem throws a NullReferenceException.
        /// </summary>
        public CreateReceiptItemsFromExistingItemsResultBuilder(Result<CreateReceiptItemsFromExistingItemsResult> result)
        {
            _result = result.Data;
            _errorMessages = new List<string>();
            _warningMessages = new List<string>();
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
        /// The selector must read a property directly, or the casts throw. The message is always
        /// recorded as an error, so any call makes GetResult fail.
        /// </summary>
        public CreateReceiptItemsFromExistingItemsResultBuilder Set<TProperty>(Expression<Func<
            CreateReceiptItemsFromExistingItemsResult, TProperty>> propertySelector, TProperty value, string message)
        {
            var memberExpression = (MemberExpression)propertySelector.Body;
            var property = (PropertyInfo)memberExpression.Member;
            property.SetValue(_result, value);
            return SetMessage(message);
        }

        /// <summary>
        /// Records an error, not a warning, so HasError becomes true.
        /// </summary>
        public CreateReceiptItemsFromExistingItemsResultBuilder SetMessage(string message)
        {
            _errorMessages.Add(message);
            return this;
        }

        public CreateReceiptItemsFromExistingItemsResultBuilder SetWarningMessage(string message)
        {
            _warningMessages.Add(message);
            return this;
        }

        public CreateReceiptItemsFromExistingItemsResultBuilder AddReceiptItem(IReceiptItemBase receiptItem)
        {
            _result.ReceiptItems.Add(receiptItem);
            return this;
        }

        /// <summary>
        /// Returns the builder's own list rather than a copy, so changes made by the caller show up
        /// in the final result.
        /// </summary>
        public IList<IReceiptItemBase> GetReceiptItems()
        {
            return _result.ReceiptItems;
        }

        /// <summary>
        /// The error text lists errors before warnings, without duplicates. A success carries only
        /// the warnings.
        /// </summary>
        public Result<CreateReceiptItemsFromExistingItemsResult> GetResult()
        {
            if (_errorMessages.Any())
            {
                var message = string.Join(Environment.NewLine, _errorMessages.Concat(_warningMessages).Distinct());

                return Result<CreateReceiptItemsFromExistingItemsResult>.AsError(_result, message);
            }

            var warnings = string.Join(Environment.NewLine, _warningMessages.Distinct());

            return Result<CreateReceiptItemsFromExistingItemsResult>.AsSuccess(_result, warnings);
        }
    }
}
