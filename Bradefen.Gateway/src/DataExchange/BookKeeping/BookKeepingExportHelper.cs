/*
 * Turns a bookkeeping receipt into export data. GetPositionsThroughSplit groups the receipt items
 * into account splits, each with per-cost-centre sub-splits, then rounds them and drops zero lines
 * if configured. It then brings the split total in line with the receipt's gross total, either by
 * spreading 0.01 steps over tax amounts or by appending two correction bookings.
 * FixReceiptGrossTotalAmounts uses the same cent spreading on the receipt items themselves, and
 * changes the items it is given. The other public helpers format CSV text fields, build booking
 * texts from placeholders, read bank account properties by name and build the receipt captions
 * used in error messages.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Interfaces.Accounting;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;

namespace Bradefen.Gateway.DataExchange.BookKeeping
{
    /// <summary>
    /// Holds no instance state, so the single shared instance can serve every caller; all results
    /// come from the arguments and the objects passed in.
    /// </summary>
    class BookKeepingExportHelper
    {
        /// <summary>
        /// Lazy with its default thread-safety mode runs the factory once, on the first read of
        /// Instance, even when several threads read it at the same time.
        /// </summary>
        private static readonly Lazy<BookKeepingExportHelper> LazyInstance = new Lazy<BookKeepingExportHelper>(() => new BookKeepingExportHelper());
        public static BookKeepingExportHelper Instance => LazyInstance.Value;
        /// <summary>
        /// Private, so Instance is the only way to get an object of this class.
        /// </summary>
        private BookKeepingExportHelper()
        {
        }

        /// <summary>
        /// Returns an error for a receipt without items or with any item lacking a profit-and-loss
        /// account, otherwise the grouped splits. With onlyStockArticle the splits use purchase
        /// prices, the loss account and the storage value account, carry no tax, and skip the
        /// reconciliation with the receipt total. Without it, the nets and taxes of the splits are
        /// reconciled with the receipt's gross total. The result is a warning, not an error, when
        /// that step only warns.
        /// </summary>
        public Result<IList<BookKeepingExportAccountSplitDTO>> GetPositionsThroughSplit(IBookKeepingReceipt receipt, BookKeepingExportConfiguration configuration, bool onlyStockArticle = false)
        {
            if (!receipt.Items.Any())
            {
                var caption = GetReceiptCaptionWithNumber(receipt);
                return Result<IList<BookKeepingExportAccountSplitDTO>>.AsError(caption + ": Keine Positionen vorhanden.");
            }

            // Runs over all items before the stock filter below, so a non-stock item without an
            // account also blocks a stock-only export.
            if (receipt.Items.Any(f => f.ProfitAndLossAccount == 0))
            {
                var kontoCaption = receipt.Type == BookKeepingReceiptKind.SupplierInvoice || receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher ? "Aufwandskonto" : "Erlöskonto";
                var caption = GetReceiptCaptionWithNumber(receipt);
                var message = string.Empty;
                foreach (var item in receipt.Items.Where(f => f.ProfitAndLossAccount == 0))
                {
                    message += $"{caption}: Artikel {item.Articlecode} hat kein {kontoCaption}." + Environment.NewLine;
                }

                return Result<IList<BookKeepingExportAccountSplitDTO>>.AsError(message.TrimEnd());
            }

            var result = new List<BookKeepingExportAccountSplitDTO>();

            // With onlyStockArticle and no stock items the list stays empty, and the method
            // returns success with no splits, because the reconciliation is skipped in this mode.
            var items = onlyStockArticle ? receipt.Items.Where(f => f.IsStorageArticle).ToList() : receipt.Items;

            foreach (var receiptItem in items)
            {
                var profitAndLossAccount = receiptItem.ProfitAndLossAccount;

                if (onlyStockArticle)
                {
                    profitAndLossAccount = receiptItem.LossAccount;
                }

                // The storage account is set to null outside stock mode, so it takes part in the
                // grouping key only for stock exports.
                var storageAccount = receiptItem.StorageValueAccount;

                if (!onlyStockArticle)
                {
                    storageAccount = null;
                }

                DateTime? deliveryDate = receiptItem.DeliveryDate;
                // Dates before the year 1905 count as missing: the item date falls back to the
                // receipt date, and that date is cleared as well if it is also before 1905.
                if (deliveryDate == null || deliveryDate.Value.Year < 1905)
                {
                    deliveryDate = receipt.DeliveryDate;
                    if (deliveryDate != null && deliveryDate.Value.Year < 1905)
                    {
                        deliveryDate = null;
                    }
                }

                BookKeepingExportAccountSplitDTO accountSplit;

                // Items with the same account, tax rate, VAT code and storage account share one
                // split; with ExportPerformanceDate the delivery date is part of the key too, so
                // different dates give separate splits.
                if (configuration.ExportPerformanceDate)
                {
                    accountSplit = result
                        .FirstOrDefault(
                            f => f.Account == profitAndLossAccount && f.TaxRate == receiptItem.TaxRate &&
                                 f.TaxId == receiptItem.VATCode && f.StorageAccount == storageAccount &&
                                 f.DeliveryDate == deliveryDate);
                }
                else
                {
                    accountSplit = result
                        .FirstOrDefault(
                            f => f.Account == profitAndLossAccount && f.TaxRate == receiptItem.TaxRate &&
                                 f.TaxId == receiptItem.VATCode && f.StorageAccount == storageAccount);
                }

                // A new split takes its TaxAccount from the first item of its group; later items
                // with the same key only add amounts.
                if (accountSplit == null)
                {
                    accountSplit = new BookKeepingExportAccountSplitDTO()
                    {
                        Account = profitAndLossAccount,
                        TaxRate = receiptItem.TaxRate,
                        TaxId = receiptItem.VATCode,
                        TaxAccount = receiptItem.TaxAccount,
                        StorageAccount = storageAccount,
                        DeliveryDate = deliveryDate
                    };

                    result.Add(accountSplit);
                }

                // Stock mode adds purchase nets and passes zero tax to the cost centre; the normal
                // mode adds net and tax, both as amounts and as FC amounts.
                if (onlyStockArticle)
                {
                    accountSplit.Amount += receiptItem.NetPurchasePriceTotalComplete;
                    accountSplit.AmountFC += receiptItem.NetPurchasePriceTotalFCComplete;

                    CreateCostCentreSplit(accountSplit, receiptItem.CostCentreNumber, receiptItem.CostCentreName,
                        receiptItem.NetPurchasePriceTotalComplete, decimal.Zero,
                        receiptItem.NetPurchasePriceTotalFCComplete, decimal.Zero, receiptItem.CostUnitName, receiptItem.CostUnitNumber);
                }
                else
                {
                    accountSplit.Amount += receiptItem.NetPriceTotalComplete;
                    accountSplit.TaxAmount += receiptItem.TaxPriceTotalComplete;
                    accountSplit.AmountFC += receiptItem.NetPriceTotalFCComplete;
                    accountSplit.TaxAmountFC += receiptItem.TaxPriceTotalFCComplete;
                    CreateCostCentreSplit(accountSplit, receiptItem.CostCentreNumber, receiptItem.CostCentreName, receiptItem.NetPriceTotalComplete,
                        receiptItem.TaxPriceTotalComplete, receiptItem.NetPriceTotalFCComplete,
                        receiptItem.TaxPriceTotalFCComplete, receiptItem.CostUnitName, receiptItem.CostUnitNumber);
                }
            }

            // Rounding comes after all items are summed, so each split is rounded once and not
            // once per item.
            DoRoundAccountSplits(result);

            if (!configuration.Export0Invoices)
            {
                // Walks backwards so that removing an entry does not shift the entries still to be
                // visited.
                for (int i = result.Count - 1; i >= 0; i--)
                {
                    var accountSplit = result[i];
                    if (accountSplit.Amount == decimal.Zero)
                    {
                        result.Remove(accountSplit);
                    }
                    else
                    {
                        // Splits that are kept still lose the cost centres whose rounded amount is
                        // zero.
                        for (int j = accountSplit.CostCentres.Count - 1; j >= 0; j--)
                        {
                            if (accountSplit.CostCentres[j].Amount == decimal.Zero)
                            {
                                accountSplit.CostCentres.Remove(accountSplit.CostCentres[j]);
                            }
                        }
                    }
                }
            }
            
            if (!onlyStockArticle)
            {
                var receiptIsReceivable = receipt.Type == BookKeepingReceiptKind.Invoice || receipt.Type == BookKeepingReceiptKind.CreditVoucher;
                
                // An adjustment account that is not configured becomes 0, which, like a missing
                // VAT, sends the receipt to the cent-spreading path below instead of the
                // correction bookings.
                var profitAndLossAccount = receiptIsReceivable
                    ? configuration.CustomerBookingAdjustmentRevenueAccount ?? 0
                    : configuration.SupplierBookingAdjustmentExpenseAccount ?? 0;
                var vat = receiptIsReceivable ? configuration.CustomerBookingAdjustmentVAT : configuration.SupplierBookingAdjustmentVAT;

                string costCentreNumber = null;
                string costCentreName = null;
                
                // Customer receipts (Invoice, CreditVoucher) use the customer adjustment settings;
                // every other type uses the supplier settings, and the cost centre stays null when
                // none is configured.
                if (receiptIsReceivable)
                {
                    if (configuration.CustomerBookingAdjustmentCostCenter != null)
                    {
                        costCentreNumber = configuration.CustomerBookingAdjustmentCostCenter.Number;
                        costCentreName = configuration.CustomerBookingAdjustmentCostCenter.Description;
                    }
                }
                else
                {
                    if (configuration.SupplierBookingAdjustmentCostCenter != null)
                    {
                        costCentreNumber = configuration.SupplierBookingAdjustmentCostCenter.Number;
                        costCentreName = configuration.SupplierBookingAdjustmentCostCenter.Description;
                    }
                }

                if (profitAndLossAccount == 0 || vat == null)
                {
                    // Spreads any difference in 0.01 steps over the tax amounts of the existing
                    // splits, and fails for a difference of 2.00 or more.
                    var correctResult = EliminateAmountDifference(receipt, result);

                    if (correctResult.Status != ResultStatus.Success)
                    {
                        return Result<IList<BookKeepingExportAccountSplitDTO>>.AsError(correctResult.Message);
                    }
                }
                else
                {
                    // Appends two correction splits whose nets add up to the difference; the
                    // splits built above are not changed.
                    var correctResult = CreateCorrectionBookingIfNeeded(receipt, result, costCentreNumber, costCentreName, vat, profitAndLossAccount);
                    if (correctResult.Status != ResultStatus.Success)
                    {
                        if (correctResult.Status == ResultStatus.Warning)
                        {
                            return Result<IList<BookKeepingExportAccountSplitDTO>>.AsWarning(result, correctResult.Message);
                        }

                        return Result<IList<BookKeepingExportAccountSplitDTO>>.AsError(correctResult.Message);
                    }
                }
            }

            return Result<IList<BookKeepingExportAccountSplitDTO>>.AsSuccess(result);
        }

        /// <summary>
        /// Adds one item's amounts to a cost-centre sub-split of the given account split, creating
        /// the sub-split on first use. Items without a cost centre or cost unit share one default
        /// sub-split, marked by an empty CostCentre.
        /// </summary>
        private void CreateCostCentreSplit(BookKeepingExportAccountSplitDTO accountSplit, string costCentreNumber,
            string costCentreName, decimal netPriceTotalComplete, decimal taxPriceTotalComplete,
            decimal netPriceTotalFCComplete, decimal taxPriceTotalFCComplete, string costUnitName, string costUnitNumber)
        {
            BookKeepingExportAccountSplitCostCentreDTO costCentre;
            bool isDefaultCostCenter;

            // && binds tighter than ||, so a real entry exists when either the cost centre number
            // or the cost unit number is set and not "0". The lookup then matches on both numbers,
            // so the same cost centre with another cost unit gets its own sub-split.
            if (!string.IsNullOrWhiteSpace(costCentreNumber) && costCentreNumber != "0" || !string.IsNullOrWhiteSpace(costUnitNumber) && costUnitNumber != "0")
            {
                costCentre = accountSplit.CostCentres.FirstOrDefault(
                    f => f.CostCentre == costCentreNumber && f.CostUnitNumber == costUnitNumber);
                isDefaultCostCenter = false;
            }
            else
            {
                // The empty CostCentre marks the default bucket, which DoRoundAccountSplits looks
                // for later.
                costCentre = accountSplit.CostCentres.FirstOrDefault(f => f.CostCentre == string.Empty);
                isDefaultCostCenter = true;
            }

            if (costCentre == null)
            {
                costCentre = new BookKeepingExportAccountSplitCostCentreDTO();
                if (isDefaultCostCenter)
                {
                    costCentre.CostCentre = string.Empty;
                    costCentre.CostCentreKind = string.Empty;
                    costCentre.CostUnitName = string.Empty;
                    costCentre.CostUnitNumber = string.Empty;
                }
                else
                {
                    costCentre.CostCentre = costCentreNumber;
                    costCentre.CostCentreKind = costCentreName;
                    costCentre.CostUnitName = costUnitName;
                    costCentre.CostUnitNumber = costUnitNumber;
                }

                accountSplit.CostCentres.Add(costCentre);
            }
            // Amounts are added and not assigned, because several items can land in the same
            // sub-split.
            costCentre.Amount += netPriceTotalComplete;
            costCentre.TaxAmount += taxPriceTotalComplete;
            costCentre.AmountFC += netPriceTotalFCComplete;
            costCentre.TaxAmountFC += taxPriceTotalFCComplete;
        }

        /// <summary>
        /// Rounds every sub-split to two places, away from zero. The split totals are then either
        /// rounded on their own, when the split has only the default sub-split, or rebuilt from the
        /// rounded sub-splits. Either way each split ends up equal to the sum of its remaining
        /// sub-splits.
        /// </summary>
        private void DoRoundAccountSplits(IEnumerable<BookKeepingExportAccountSplitDTO> accountSplits)
        {
            foreach (var accountSplit in accountSplits)
            {
                foreach (var costCentre in accountSplit.CostCentres)
                {
                    costCentre.Amount = Math.Round(costCentre.Amount, 2, MidpointRounding.AwayFromZero);
                    costCentre.TaxAmount = Math.Round(costCentre.TaxAmount, 2, MidpointRounding.AwayFromZero);
                    costCentre.AmountFC = Math.Round(costCentre.AmountFC, 2, MidpointRounding.AwayFromZero);
                    costCentre.TaxAmountFC = Math.Round(costCentre.TaxAmountFC, 2, MidpointRounding.AwayFromZero);
                }

                // A split whose only sub-split is the default one drops it, so it is exported with
                // no cost centre; its own totals are rounded directly.
                if (accountSplit.CostCentres.Count == 1 && accountSplit.CostCentres.First().CostCentre == string.Empty)
                {
                    accountSplit.CostCentres.Remove(accountSplit.CostCentres.First());
                    accountSplit.Amount = Math.Round(accountSplit.Amount, 2, MidpointRounding.AwayFromZero);
                    accountSplit.TaxAmount = Math.Round(accountSplit.TaxAmount, 2, MidpointRounding.AwayFromZero);
                    accountSplit.AmountFC = Math.Round(accountSplit.AmountFC, 2, MidpointRounding.AwayFromZero);
                    accountSplit.TaxAmountFC = Math.Round(accountSplit.TaxAmountFC, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // Example: sub-splits 10.004 and 5.005 round to 10.00 and 5.01, so the split
                    // amount becomes 15.01, not the 15.01 obtained by rounding 15.009 on its own,
                    // and the two always agree.
                    accountSplit.Amount = accountSplit.CostCentres.Sum(f => f.Amount);
                    accountSplit.TaxAmount = accountSplit.CostCentres.Sum(f => f.TaxAmount);
                    accountSplit.AmountFC = accountSplit.CostCentres.Sum(f => f.AmountFC);
                    accountSplit.TaxAmountFC = accountSplit.CostCentres.Sum(f => f.TaxAmountFC);
                }
            }
        }

        /// <summary>
        /// Compares the receipt's gross total, rounded to two places, with the sum of Amount plus
        /// TaxAmount over all splits, then does the same for the FC amounts. Each difference is
        /// passed to DoEliminateAmountDifference, and a failure in the first pass ends the method
        /// before the FC pass.
        /// </summary>
        private Result EliminateAmountDifference(IBookKeepingReceipt receipt, IList<BookKeepingExportAccountSplitDTO> accountSplits)
        {
            var sumAmounts = accountSplits.Sum(s => s.Amount + s.TaxAmount);
            // Example: a receipt gross of 119.004 rounds to 119.00; with splits summing to 118.98
            // the difference is 0.02, so two splits each get 0.01 more tax.
            var diffAmount = Math.Round(receipt.NetPriceComplete + receipt.TaxPriceComplete, 2, MidpointRounding.AwayFromZero) - sumAmounts;

            if (diffAmount != decimal.Zero)
            {
                Result result = DoEliminateAmountDifference(receipt, accountSplits, diffAmount, false);
                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            sumAmounts = accountSplits.Sum(s => s.AmountFC + s.TaxAmountFC);
            diffAmount = Math.Round(receipt.NetPriceFCComplete + receipt.TaxPriceFCComplete, 2, MidpointRounding.AwayFromZero) - sumAmounts;

            if (diffAmount != decimal.Zero)
            {
                return DoEliminateAmountDifference(receipt, accountSplits, diffAmount, true);
            }
            return Result.AsSuccess();
        }

        /// <summary>
        /// Clears a difference in steps of 0.01, going round-robin over the splits, or over the
        /// receipt items when accountSplits is null, and adding each step to a tax amount. Example:
        /// three splits and a difference of -0.04 give -0.01 each to splits 0, 1, 2 and then 0
        /// again. Returns an error for an empty split list or a difference of 2.00 or more.
        /// </summary>
        private Result DoEliminateAmountDifference(IBookKeepingReceipt receipt, IList<BookKeepingExportAccountSplitDTO> accountSplits, decimal difference,
            bool useTaxAmountFc)
        {
            var index = 0;
            // The step sign follows the difference, so the difference moves toward zero in every
            // pass.
            var correctValue = 0.01M;
            // Remembers per split index which of its sub-splits received the last step, so
            // repeated steps on one split rotate through its cost centres.
            var correctValues = new Dictionary<int, int>();

            if (difference < decimal.Zero) correctValue *= -1;

            // An empty list fails only when a list was given; a null list means the receipt items
            // are corrected instead.
            if (accountSplits != null && !accountSplits.Any() || Math.Abs(difference) >= 2.0M)
            {
                var caption = GetReceiptCaptionWithNumber(receipt);
                return Result.AsError($"{caption}: Keine Splitbuchungen vorhanden, oder Betrag der Splitbuchungen weicht zu stark vom Rechnungsbetrag ab (diff: {difference}).");
            }

            while (difference != decimal.Zero)
            {
                // Null splits come from FixReceiptGrossTotalAmounts, which corrects item tax
                // values directly.
                if (accountSplits == null)
                {
                    if (useTaxAmountFc)
                    {
                        receipt.Items[index].TaxPriceTotalFCComplete += correctValue;
                    }
                    else
                    {
                        receipt.Items[index].TaxPriceTotalComplete += correctValue;
                    }
                }
                else
                {
                    // The step goes to a cost centre as well as to the split, so the split stays
                    // equal to the sum of its sub-splits as DoRoundAccountSplits left them.
                    if (accountSplits[index].CostCentres.Count > 0)
                    {
                        var costCentreIndexValue = -1;
                        if (correctValues.ContainsKey(index))
                        {
                            costCentreIndexValue = correctValues[index];
                        }
                        else
                        {
                            correctValues.Add(index, costCentreIndexValue);
                        }

                        // Starts at -1, so the first step for a split lands on its first
                        // sub-split.
                        costCentreIndexValue++;

                        if (useTaxAmountFc)
                        {
                            accountSplits[index].CostCentres[costCentreIndexValue].TaxAmountFC += correctValue;
                        }
                        else
                        {
                            accountSplits[index].CostCentres[costCentreIndexValue].TaxAmount += correctValue;
                        }

                        // After the last sub-split the index goes back to -1, so the next step on
                        // this split starts again at the first sub-split.
                        if (costCentreIndexValue + 1 >= accountSplits[index].CostCentres.Count)
                        {
                            costCentreIndexValue = -1;
                        }

                        correctValues[index] = costCentreIndexValue;
                    }


                    if (useTaxAmountFc)
                    {
                        accountSplits[index].TaxAmountFC += correctValue;
                    }
                    else
                    {
                        accountSplits[index].TaxAmount += correctValue;
                    }
                }

                difference -= correctValue;
                index++;

                // Wraps the index to 0 at the end of the items or splits, which makes the
                // correction round-robin.
                if (accountSplits == null)
                {
                    if (index >= receipt.Items.Count)
                    {
                        index = 0;
                    }
                }
                else
                {
                    if (index >= accountSplits.Count)
                    {
                        index = 0;
                    }
                }
            }
            return Result.AsSuccess();
        }

        /// <summary>
        /// Adds two correction splits on the configured adjustment account when the splits' gross
        /// differs from the receipt gross. The first has a net of 2 and the second a net of
        /// difference minus 2, so their nets together equal the difference. Returns an error for an
        /// empty list or a difference of 2.00 or more, and a warning when no account or VAT is
        /// given.
        /// </summary>
        private Result CreateCorrectionBookingIfNeeded(IBookKeepingReceipt receipt,
            IList<BookKeepingExportAccountSplitDTO> accountSplits,
            string costCentreNumber, string costCentreName, ValueAddedTax vat, int profitAndLossAccount)
        {
            var sumAmounts = accountSplits.Sum(s => s.Amount + s.TaxAmount);
            // Unlike EliminateAmountDifference, the receipt total is not rounded first, so the
            // difference is taken from the exact sums.
            var diffAmount = receipt.NetPriceComplete + receipt.TaxPriceComplete - sumAmounts;

            // Differences of 2.00 or more in either direction are refused here.
            if (!accountSplits.Any() || Math.Abs(diffAmount) >= 2.0M)
            {
                var caption = GetReceiptCaptionWithNumber(receipt);
                return Result.AsError($"{caption}: Keine Splitbuchungen vorhanden, oder Betrag der Splitbuchungen weicht zu stark vom Rechnungsbetrag ab (diff: {diffAmount}).");
            }

            if (diffAmount != decimal.Zero)
            {
                // Called from GetPositionsThroughSplit only with a non-zero account and a VAT set,
                // so there this check can fail only for a negative account.
                if (profitAndLossAccount <= 0 || vat == null)
                {
                    return Result.AsWarning($"Beleg {receipt.Number}: Betrag weicht um {diffAmount} ab. Eine automatische Korrektur ist nicht möglich, weil Korrekturkonto nicht definiert wurde.");
                }

                var taxCode = vat.TaxCode;

                // Supplier receipts use the VAT's PurchaseTaxCode when it is set; otherwise the
                // plain TaxCode is kept.
                if (receipt.Type == BookKeepingReceiptKind.SupplierInvoice || receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher)
                {
                    if (!string.IsNullOrWhiteSpace(vat.PurchaseTaxCode))
                    {
                        taxCode = vat.PurchaseTaxCode;
                    }
                }

                // Tax is computed from the VAT rate and rounded away from zero, or set to 0 when
                // the receipt is exclusive of VAT, which also switches the tax account. Example:
                // at rate 19, a net of 2 gives 0.38 tax.
                var accountSplit = new BookKeepingExportAccountSplitDTO
                {
                    Account = profitAndLossAccount,
                    TaxRate = vat.TaxRate,
                    TaxId = taxCode,
                    TaxAccount = receipt.ExclusiveOfVAT ? vat.DisabledVatRevenueAccount : vat.RevenueAccount,
                    Amount = 2,
                    AmountFC = 2,
                    TaxAmount = receipt.ExclusiveOfVAT ? 0.0M : Math.Round(2 * (vat.TaxRate / 100), 2, MidpointRounding.AwayFromZero),
                    TaxAmountFC = receipt.ExclusiveOfVAT ? 0.0M : Math.Round(2 * (vat.TaxRate / 100), 2, MidpointRounding.AwayFromZero),
                    BookingText = "Korrekturbuchung 1"
                };

                // A cost-centre sub-split carrying the same amounts is added only when a
                // correction cost centre is configured.
                if (!string.IsNullOrWhiteSpace(costCentreNumber))
                {
                    var costCentre = new BookKeepingExportAccountSplitCostCentreDTO()
                    {
                        CostCentre = costCentreNumber,
                        CostCentreKind = costCentreName,
                        Amount = 2,
                        AmountFC = 2,
                        TaxAmount = receipt.ExclusiveOfVAT ? 0.0M : Math.Round(2 * (vat.TaxRate / 100), 2, MidpointRounding.AwayFromZero),
                        TaxAmountFC = receipt.ExclusiveOfVAT ? 0.0M : Math.Round(2 * (vat.TaxRate / 100), 2, MidpointRounding.AwayFromZero),
                    };

                    accountSplit.CostCentres.Add(costCentre);
                }

                accountSplits.Add(accountSplit);

                // Example: a difference of 0.05 gives -1.95, so the second booking is -1.95 net
                // and the two nets add up to 0.05; at rate 19 its tax is round(-0.3705) = -0.37.
                var value = ((2 - diffAmount) * -1);

                accountSplit = new BookKeepingExportAccountSplitDTO
                {
                    Account = profitAndLossAccount,
                    TaxRate = vat.TaxRate,
                    TaxId = taxCode,
                    TaxAccount = receipt.ExclusiveOfVAT ? vat.DisabledVatRevenueAccount : vat.RevenueAccount,
                    Amount = value,
                    AmountFC = value,
                    TaxAmount = receipt.ExclusiveOfVAT ? 0.0M : Math.Round(value * (vat.TaxRate / 100),
                        2, MidpointRounding.AwayFromZero),
                    TaxAmountFC = receipt.ExclusiveOfVAT ? 0.0M : Math.Round(value * (vat.TaxRate / 100), 2, MidpointRounding.AwayFromZero),
                    BookingText = "Korrekturbuchung 2"
                };

                if (!string.IsNullOrWhiteSpace(costCentreNumber))
                {
                    var costCentre = new BookKeepingExportAccountSplitCostCentreDTO()
                    {
                        CostCentre = costCentreNumber,
                        CostCentreKind = costCentreName,
                        Amount = value,
                        AmountFC = value,
                        TaxAmount = receipt.ExclusiveOfVAT ? 0.0M : Math.Round(value * (vat.TaxRate / 100), 2, MidpointRounding.AwayFromZero),
                        TaxAmountFC = receipt.ExclusiveOfVAT ? 0.0M : Math.Round(value * (vat.TaxRate / 100), 2, MidpointRounding.AwayFromZero),
                    };

                    accountSplit.CostCentres.Add(costCentre);
                }

                accountSplits.Add(accountSplit);
            }

            return Result.AsSuccess();
        }

        /// <summary>
        /// Makes a text fit into a semicolon-separated CSV field: line breaks, semicolons and
        /// double quotes become spaces, then each pair of spaces becomes one. A null or blank text
        /// becomes empty, or two quotes when addQuotes is set. A length of 0 or less means no
        /// limit.
        /// </summary>
        public string FormatStringForCsvFile(string text, bool addQuotes = true, int length = 0, bool ignoreQuotesLength = true)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                text = string.Empty;
            }
            else
            {
                text = text.Replace(Environment.NewLine, " ").Replace(";", " ").Replace("\"", " ").Replace("  ", " ");
                if (length > 0)
                {
                    // When the quotes count toward the limit, two characters are kept free for
                    // them. Example: length 10 with quotes counted cuts the text to 8, and the
                    // result is 10 characters including the quotes.
                    if (addQuotes && !ignoreQuotesLength)
                    {
                        length = length - 2;
                    }

                    if (text.Length > length)
                    {
                        text = text.Substring(0, length);
                    }
                }
            }

            if (addQuotes)
            {
                text = $"{"\""}{text}{"\""}";
            }

            return text;
        }

        /// <summary>
        /// Builds the text "address name - receipt number", with the name cleaned the same way as
        /// in FormatStringForCsvFile. When the text is too long, the name is cut and the number is
        /// kept whole.
        /// </summary>
        public string CreateDefaultBookingTextCsvFormat(IBookKeepingReceipt receipt, bool addQuotes = true, int length = 0, bool ignoreQuotesLength = true)
        {
            // Formats the number with the invariant culture, so the digits do not depend on the
            // current culture.
            string referenceNumber = " - " + receipt.Number.ToString(CultureInfo.InvariantCulture);

            string contextName = string.IsNullOrWhiteSpace(receipt.AddressName) ? string.Empty :
                receipt.AddressName.Replace(Environment.NewLine, " ").Replace(";", " ").Replace("\"", " ").Replace("  ", " ");

            if (addQuotes && !ignoreQuotesLength)
            {
                length = length - 2;
            }

            int resultLength = (contextName + referenceNumber).Length;

            // Example: name "Example Trading" and number 4711 give " - 4711" of 7 characters; with
            // length 12 the name is cut to 5 characters, giving "Examp - 4711". A length of 0 or
            // less never cuts.
            if (length > 0 && resultLength > length)
            {
                referenceNumber = contextName.Substring(0, length - referenceNumber.Length) + referenceNumber;
            }
            else
            {
                referenceNumber = contextName + referenceNumber;
            }

            if (addQuotes)
            {
                referenceNumber = $"{"\""}{referenceNumber}{"\""}";
            }

            return referenceNumber;
        }

        /// <summary>
        /// With replaceCommaWithDot (the default) every comma of the text becomes a dot.
        /// </summary>
        public string CreateBookingTextCsvFormat(IBookKeepingReceipt receipt, BookKeepingExportConfiguration configuration, bool addQuotes = true, int length = 0, bool ignoreQuotesLength = true, bool replaceCommaWithDot = true)
        {
            bool useIndividualBookingText;
            string individualBookingText;

            // Customer receipt types read the customer text settings; every other type reads the
            // supplier settings.
            if (receipt.Type == BookKeepingReceiptKind.Invoice || receipt.Type == BookKeepingReceiptKind.CreditVoucher)
            {
                useIndividualBookingText = configuration.UseIndividualBookingTextForCustomerReceipts;
                individualBookingText = configuration.IndividualBookingTextForCustomerReceipts;
            }
            else
            {
                useIndividualBookingText = configuration.UseIndividualBookingTextForSupplierReceipts;
                individualBookingText = configuration.IndividualBookingTextForSupplierReceipts;
            }

            // Without an individual text, the default name and number text is used.
            if (!useIndividualBookingText)
            {
                var defaultText = CreateDefaultBookingTextCsvFormat(receipt, addQuotes, length, ignoreQuotesLength);
                return replaceCommaWithDot ? defaultText.Replace(",", ".") : defaultText;
            }

            string bookingText = individualBookingText ?? string.Empty;

            // Replaces each placeholder with its receipt value; a null value removes the
            // placeholder, as String.Replace does for a null replacement. The result is cleaned
            // here and again inside FormatStringForCsvFile, which also applies quoting and the
            // length limit.
            bookingText = bookingText.Replace("@@Name@@", (receipt.AddressName ?? string.Empty))
                .Replace("@@ReceiptNumber@@", receipt.Number.ToString())
                .Replace("@@ExtReceiptNumber@@", receipt.ExternalReceiptNumber)
                .Replace("@@ReceiptCaption@@", receipt.Caption)
                .Replace("@@AccountNumber@@", receipt.AddressBookKeepingNumber)
                .Replace("@@VarField1@@", receipt.VariableTextField1)
                .Replace(Environment.NewLine, " ").Replace(";", " ").Replace("\"", " ").Replace("  ", " ");

            var text = FormatStringForCsvFile(bookingText, addQuotes, length, ignoreQuotesLength);
            return replaceCommaWithDot ? text.Replace(",", ".") : text;
        }

        /// <summary>
        /// Reads one property of the bank account at bankIndex. The BankAccountProperty member name
        /// must match a property name on IBankAccount. A null account list, an index past the end
        /// or a null value gives an empty string.
        /// </summary>
        public string GetBankProperty(IList<IBankAccount> bankAccounts, int bankIndex, BankAccountProperty property,
            bool isDateField = false, string dateFormat = "")
        {
            if (bankAccounts != null && bankAccounts.Count > bankIndex)
            {
                var bankAccount = bankAccounts[bankIndex];

                // The property is looked up by name through reflection on the interface type, so
                // new enum members work only if IBankAccount has a property with the same name.
                PropertyInfo prop = typeof(IBankAccount).GetProperty(property.ToString());
                object value = prop.GetValue(bankAccount);

                if (value != null)
                {
                    if (isDateField)
                    {
                        // With isDateField the value is cast to DateTime and formatted with
                        // dateFormat; an empty format gives the default DateTime text.
                        return ((DateTime)value).ToString(dateFormat);
                    }

                    if (value is string)
                    {
                        return (string)value;
                    }

                    return value.ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds the label used in error messages. Cashbook entries are labelled by I3D; receipt
        /// types other than the four listed throw ArgumentOutOfRangeException.
        /// </summary>
        public string GetReceiptCaptionWithNumber(IBookKeepingReceipt receipt)
        {
            if (receipt.IsCashbookItem)
            {
                return $"Kassenbucheintrag {receipt.I3D}";
            }
            
            string caption;

            switch (receipt.Type)
            {
                case BookKeepingReceiptKind.Invoice:
                    caption = "Rechnung";
                    break;
                case BookKeepingReceiptKind.CreditVoucher:
                    caption = "Gutschrift";
                    break;
                case BookKeepingReceiptKind.SupplierInvoice:
                    caption = "Li-Rechnung";
                    break;
                case BookKeepingReceiptKind.SupplierCreditVoucher:
                    caption = "Li-Gutschrift";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return caption + " " + receipt.Number.ToString();
        }

        /// <summary>
        /// Rounds each item's gross to two places, or to 0.05 with roundAmountsForAbacus, and sets
        /// the item tax so that net plus tax equals that rounded gross. Any remaining gap to the
        /// rounded receipt gross is then spread over the item taxes in 0.01 steps, first for the
        /// amounts and then for the FC amounts.
        /// </summary>
        public Result FixReceiptGrossTotalAmounts(IBookKeepingReceipt receipt, BookKeepingExportConfiguration configuration, bool roundAmountsForAbacus)
        {
            decimal expectedTotalPrice = GetRoundedAmount(receipt.NetPriceComplete + receipt.TaxPriceComplete, roundAmountsForAbacus);
            decimal expectedTotalPriceFC = GetRoundedAmount(receipt.NetPriceFCComplete + receipt.TaxPriceFCComplete, roundAmountsForAbacus);

            decimal roundedTotalPrice = 0;
            decimal roundedTotalPriceFC = 0;

            foreach (IBookKeepingReceiptItem item in receipt.Items)
            {
                decimal roundedItemTotalPrice = GetRoundedAmount(item.NetPriceTotalComplete + item.TaxPriceTotalComplete, roundAmountsForAbacus);
                roundedTotalPrice += roundedItemTotalPrice;
                // Only the tax changes; the net stays as it was and takes up none of the rounding.
                item.TaxPriceTotalComplete = roundedItemTotalPrice - item.NetPriceTotalComplete;

                decimal roundedItemTotalPriceFC = GetRoundedAmount(item.NetPriceTotalFCComplete + item.TaxPriceTotalFCComplete, roundAmountsForAbacus);
                roundedTotalPriceFC += roundedItemTotalPriceFC;
                item.TaxPriceTotalFCComplete = roundedItemTotalPriceFC - item.NetPriceTotalFCComplete;
            }

            // Example with 0.05 rounding: two items of 10.03 each round to 10.05, giving 20.10,
            // while a receipt of 20.06 rounds to 20.05; the -0.05 is then spread as five -0.01
            // steps over the two items in turn.
            decimal difference = expectedTotalPrice - roundedTotalPrice;

            if (difference != 0)
            {
                Result correctResult = DoEliminateAmountDifference(receipt, null, difference, false);
                // Only an error stops the method; DoEliminateAmountDifference returns either an
                // error or success.
                if (correctResult.Status == ResultStatus.Error) return correctResult;
            }

            decimal differenceFC = expectedTotalPriceFC - roundedTotalPriceFC;

            if (differenceFC != 0)
            {
                Result correctResult = DoEliminateAmountDifference(receipt, null, differenceFC, true);
                if (correctResult.Status == ResultStatus.Error) return correctResult;
            }

            return Result.AsSuccess();
        }

        /// <summary>
        /// Rounds to two places, or to the nearest 0.05 when roundAmountsForAbacus is set;
        /// midpoints go away from zero in both cases.
        /// </summary>
        public decimal GetRoundedAmount(decimal price, bool roundAmountsForAbacus)
        {
            if (roundAmountsForAbacus)
            {
                // Example: 12.37 / 0.05 = 247.4, which rounds to 247 and gives 12.35; 12.375 gives
                // 247.5, which rounds to 248 and gives 12.40.
                return Math.Round(price / 0.05M, 0, MidpointRounding.AwayFromZero) * 0.05M;
            }

            return Math.Round(price, 2, MidpointRounding.AwayFromZero);
        }
    }
}
