/*
 * Plain data returned when a receipt is forwarded. It holds the new receipt, layout items,
 * positions, dialog flags and candidate lists the user may pick from, plus the results of the
 * receipt creation and of each item creation step. It has no builder and no logic.
 */
using System;
using Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults;
using System.Collections.Generic;
using Bradefen.Data.Entities.Administration.Customization;
using Bradefen.Data.Entities.Sales.Receipts.Projects;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
    public class ForwardReceiptResult
    {
        public IReceiptBase Receipt { get; set; }
        public IList<ReceiptProjectLayoutItem> LayoutItems { get; set; }
        public int? SalutationInternalPosition { get; set; }
        public int? AgreementInternalPosition { get; set; }
        public bool ShowInsertSalutationAndAgreementDialog { get; set; }
        public bool ShowAddressesAreDifferentDialog { get; set; }
        public List<DifferentConditions> SelectDeliveryCondition { get; set; }
        public List<DifferentConditions> SelectPaymentCondition { get; set; }
        public List<DifferentAddresses> SelectAlternativeInvoiceAddress { get; set; }
        public List<DifferentAddresses> SelectAlternativeDeliveryAddress { get; set; }
        public List<DifferentAddresses> SelectAlternativeLicenseeAddress { get; set; }

        public List<DateTime> SelectVariableDateField { get; set; }

        /// <summary>
        /// Starts as null rather than as an empty list, so readers must check for null.
        /// </summary>
        public List<int> OrdersI3DsWithNotInsertedContractArticles { get; set; } = null;

        public Result<CreateReceiptResult> CreateReceiptResult { get; set; } = null;
        /// <summary>
        /// Holds one result per item-creation run. Like the single CreateReceiptResult, it starts
        /// as null.
        /// </summary>
        public List<Result<CreateReceiptItemsFromExistingItemsResult>> CreateReceiptItemsFromExistingItemsResults { get; set; } = null;
        public List<ModuleCustomPropertyValue> CustomProperties { get; set; }
        public bool ShowDeliveryListIsPartOfOrderWithDownPaymentsDialog { get; set; }
    }
}
