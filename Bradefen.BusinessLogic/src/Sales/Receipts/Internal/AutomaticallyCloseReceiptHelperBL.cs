/*
 * Decides whether a receipt should move between the Open and Closed states, based on how far its
 * items have been processed. The public entry point tries closing first, then opening, and reports
 * which of the two happened. Both attempts ask kind-specific logic, through SpecificLogics,
 * whether the situation allows the change, and both use the same item-finished test. Closing can
 * be handed over entirely to custom logic for the receipt's kind. The receipt's State is changed
 * in place.
 */
using Bradefen.BusinessLogic.WebServices.Sales.Receipts;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Interfaces.Sales.Receipts;
using System;
using System.Linq;

namespace Bradefen.BusinessLogic.Sales.Receipts.Internal
{
    public class AutomaticallyCloseReceiptHelperBL : BaseBL
    {
        private readonly SpecificLogics _specificLogics;
        private readonly ReceiptItemSpecialArticleHelperBL _receiptItemSpecialArticleHelperBL;

        public AutomaticallyCloseReceiptHelperBL(DAOSession session) : base(session)
        {
            _specificLogics = new SpecificLogics(session);
            _receiptItemSpecialArticleHelperBL = new ReceiptItemSpecialArticleHelperBL(session);
        }

        public AutoCloseOrOpenReceiptResult AutomaticallyCloseOrOpenReceipt(IReceiptBase receipt, AutoCloseOrOpenSituation situation)
        {
            Guard.NotNull(receipt);
            Guard.NotInvalidEnum(situation);

            // Closing is tried before opening, and a successful close returns at once, so a call
            // makes at most one state change.
            if (TryAutomaticallyCloseReceipt(receipt, situation))
            {
                return AutoCloseOrOpenReceiptResult.Closed;
            }
            if (TryAutomaticallyOpenReceipt(receipt, situation))
            {
                return AutoCloseOrOpenReceiptResult.Opened;
            }

            return AutoCloseOrOpenReceiptResult.Nothing;
        }

        private bool TryAutomaticallyCloseReceipt(IReceiptBase receipt, AutoCloseOrOpenSituation situation)
        {
            Guard.NotNull(receipt);
            Guard.NotInvalidEnum(situation);

            if (!_specificLogics.Execute(receipt, f => f.CanBeAutomaticallyClosed(situation)))
            {
                return false;
            }
            // When the kind opts out of the default logic, its custom result is returned directly,
            // and the Open-state and item checks below are skipped.
            if(!_specificLogics.Execute(receipt, f => f.UsesDefaultAutomaticallyCloseReceiptLogic()))
            {
                return _specificLogics.Execute(receipt, f => f.CustomAutomaticallyCloseReceiptLogic(receipt));
            }

            // The non-short-circuit & evaluates the item checks even for a receipt that is not
            // Open. An Open receipt with no items counts as finished, because All is true on an
            // empty sequence, so it gets closed.
            bool allPositionsFinished = (receipt.State == ReceiptState.Open) & (receipt.GetReceiptItems().All(f => ItemIsFinished(f)));
            if (allPositionsFinished)
            {
                receipt.State = ReceiptState.Closed;
                return true;
            }

            return false;
        }
        private bool TryAutomaticallyOpenReceipt(IReceiptBase receipt, AutoCloseOrOpenSituation situation)
        {
            Guard.NotNull(receipt);
            Guard.NotInvalidEnum(situation);

            if (!_specificLogics.Execute(receipt, f => f.CanBeAutomaticallyOpened(situation)))
            {
                return false;
            }

            bool receiptClosed = receipt.State == ReceiptState.Closed;
            // Any is false on an empty sequence, so a closed receipt with no items stays closed.
            bool unfinishedItemsExist = receipt.GetReceiptItems().Any(f => !(ItemIsFinished(f)));
            if (receiptClosed && unfinishedItemsExist)
            {
                receipt.State = ReceiptState.Open;
                return true;
            }

            return false;
        }

        private bool ItemIsFinished(IReceiptItemBase receiptItem)
        {
            Guard.NotNull(receiptItem);

            // A null quantity counts as 0, so an item with neither quantity set counts as
            // complete. Rounding to 7 decimals absorbs tiny remainders: complete 5 and processed
            // 4.99999999 leave 0.00000001, which rounds to 0, so the item is complete.
            bool itemComplete = Math.Round(((receiptItem.QuantityComplete ?? 0) - (receiptItem.QuantityProcessed ?? 0)), 7) <= 0;
            bool itemIsDiscountItem = receiptItem.Kind == ReceiptItemKind.RabattInProzent;
            bool itemIsTitle = (receiptItem.Kind == ReceiptItemKind.UeberschriftTitel || receiptItem.Kind == ReceiptItemKind.UeberschriftText);

            // A balance item counts as finished only when the receipt kind, derived from the
            // item's runtime type, enables this. A rounding-fix item counts as finished regardless
            // of kind.
            bool itemIsFinishedBalanceItem = _specificLogics.Execute(receiptItem.GetType().GetReceiptKind(), f => f.ConsiderBalanceItemAsAlwaysFinished())
                                                && receiptItem.ArticleI3D == _receiptItemSpecialArticleHelperBL.GetBalanceArticleI3D();
            bool itemIsRoundingFix = receiptItem.ArticleI3D == _receiptItemSpecialArticleHelperBL.GetRoundingFixArticleI3D();

            return itemComplete || itemIsDiscountItem || itemIsTitle || itemIsFinishedBalanceItem || itemIsRoundingFix;
        }
    }
}
