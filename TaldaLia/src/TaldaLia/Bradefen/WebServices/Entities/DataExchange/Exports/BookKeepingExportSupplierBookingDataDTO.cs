/*
 * Groups a supplier invoice's line items by expense account, tax rate and VAT code, sums each
 * group's net and tax, and splits each group further by cost centre. The result is rounded to two
 * decimals per cost centre, optionally to 0.05 overall, and then reconciled with the unrounded
 * total. Items are created outside this class and must be set before the split is asked for. Each
 * call to the gross-amount property, or to the split method, builds a fresh list of splits from
 * Items, so nothing is cached between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class BookKeepingExportSupplierBookingDataDTO
    {
        /// <summary>
        /// Ignored by the data contract, so it is false after deserialization unless the receiving
        /// side sets it again; it switches on the 0.05 rounding of the raw gross total.
        /// </summary>
        [IgnoreDataMember]
        public bool CommercialRoundCHSetting { get; set; }

        [DataMember]
        public virtual int Type { get; set; }

        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int Number { get; set; }

        [DataMember]
        public virtual string InvoiceNumber { get; set; }

        [DataMember]
        public virtual System.DateTime InvoiceDate { get; set; }

        [DataMember]
        public virtual System.DateTime DueDate { get; set; }

        [DataMember]
        public virtual string CurrencyISOCode { get; set; }

        [DataMember]
        public virtual int SupplierNumber { get; set; }

        [DataMember]
        public virtual string BookKeepingNumber { get; set; }

        [DataMember]
        public virtual string PaymentTypeNumber { get; set; }

        [DataMember]
        public virtual string PaymentConditionsText { get; set; }

        [DataMember]
        public virtual string TaxNumber { get; set; }

        [DataMember]
        public virtual string Country { get; set; }

        [DataMember]
        public virtual int Skonto1OffDay { get; set; }

        [DataMember]
        public virtual double Skonto1Percent { get; set; }

        [DataMember]
        public virtual int Skonto2OffDay { get; set; }

        [DataMember]
        public virtual double Skonto2Percent { get; set; }

        [DataMember]
        public virtual double Skonto3OffDay { get; set; }

        [DataMember]
        public virtual int DuePlusDays { get; set; }

        [DataMember]
        public virtual int Version { get; set; }

        [DataMember]
        public virtual string CollectiveAccount { get; set; }

        [DataMember]
        public virtual string LastChangedBy { get; set; }

        [DataMember]
        public virtual string SupplierName { get; set; }

        [DataMember]
        public virtual string AddressStreet { get; set; }

        [DataMember]
        public virtual string AddressPostOfficeBox { get; set; }

        [DataMember]
        public virtual string AddressZip { get; set; }

        [DataMember]
        public virtual string AddressCity { get; set; }

        [DataMember]
        public virtual string ContactPhone { get; set; }

        [DataMember]
        public virtual string ContactTelefax { get; set; }

        [DataMember]
        public virtual string ContactEMail { get; set; }

        [DataMember]
        public virtual string SupplierWebSite { get; set; }

        [DataMember]
        public virtual string ESRCodeLine { get; set; }

        [DataMember]
        public virtual string AssetBankName { get; set; }

        [DataMember]
        public virtual string AssetBankAccount { get; set; }

        [DataMember]
        public virtual string AssetBankCodeNumber { get; set; }

        [DataMember]
        public virtual string AssetBankIBAN { get; set; }

        [DataMember]
        public virtual double StaticTotalPrice { get; set; }

        [DataMember]
        public virtual bool ExclusiveOfVAT { get; set; }

        [DataMember]
        public virtual string CurrencyString { get; set; }

        [DataMember]
        public virtual double CurrencyFactor { get; set; }

        /// <summary>
        /// Must be non-null before the split is computed, because the split method iterates it
        /// directly.
        /// </summary>
        [DataMember]
        public virtual IList<BookKeepingExportSupplierBookingPosDataDTO> Items { get; set; }

        /// <summary>
        /// Rebuilds the whole split on every read and adds each split's net and tax. The total
        /// therefore reflects the rounding and reconciliation done in the split method.
        /// </summary>
        [IgnoreDataMember]
        public virtual decimal GrossAmountThroughAcountSplit
        {
            get
            {
                decimal amount = 0;
                IList<BookKeepingExportAccountSplitDTO> splits = GetItemSplitThroughAccount();
                foreach (BookKeepingExportAccountSplitDTO split in splits)
                {
                    amount += split.Amount + split.TaxAmount;
                }
                return amount;
            }
        }

        /// <summary>
        /// Returns one split per distinct account, tax rate and VAT code, each holding cost-centre
        /// buckets. An item with a blank or "0" cost centre goes into a bucket keyed by the empty
        /// string.
        /// </summary>
        public virtual IList<BookKeepingExportAccountSplitDTO> GetItemSplitThroughAccount()
        {
            IList<BookKeepingExportAccountSplitDTO> splits = new List<BookKeepingExportAccountSplitDTO>();
            foreach (BookKeepingExportSupplierBookingPosDataDTO item in Items)
            {
                // Tax rates count as equal when they differ by less than 0.0000001. TaxAccount is
                // taken from the first item that opens the group, and later items in the group do
                // not change it.
                BookKeepingExportAccountSplitDTO split = splits.FirstOrDefault((BookKeepingExportAccountSplitDTO f) => f.Account == item.ExpenseAccount && Math.Abs(f.TaxRate - (decimal)item.TaxRate) < 0.0000001m && f.TaxId == item.VATCode);
                if (split == null)
                {
                    split = new BookKeepingExportAccountSplitDTO();
                    split.Account = item.ExpenseAccount;
                    split.TaxRate = (decimal)item.TaxRate;
                    split.TaxId = item.VATCode;
                    split.TaxAccount = item.TaxAccount;
                    splits.Add(split);
                }
                decimal taxAmount = item.TaxTotalPrice;
                // Only the item at the last position of Items absorbs any gap between the header's
                // fixed total and the computed total, and only when StaticTotalPrice is positive.
                // The comparison is by reference.
                if (Items.Last() == item && StaticTotalPrice > 0.0)
                {
                    // The sum covers only splits built so far, so this item's own net and tax are
                    // subtracted on the next line. Example: StaticTotalPrice 119.00, splits so far
                    // report 59.50, and the last item has net 50.00 and tax 9.49. The difference
                    // is 119.00 - 59.50 - 59.49 = 0.01, so the tax booked becomes 9.50.
                    decimal difference = (decimal)StaticTotalPrice - splits.Sum((BookKeepingExportAccountSplitDTO f) => f.GrossAmount);
                    difference -= (item.NetTotalPrice + item.TaxTotalPrice);
                    taxAmount += difference;
                }
                split.Amount += item.NetTotalPrice;
                split.TaxAmount += taxAmount;
                BookKeepingExportAccountSplitCostCentreDTO costCentreSplit;
                bool withoutCostCentre;
                // "0" is treated the same as a missing cost centre, so such items share the
                // empty-key bucket with blank ones.
                if (!string.IsNullOrWhiteSpace(item.CostCentreNumber) && item.CostCentreNumber != "0")
                {
                    costCentreSplit = split.CostCentres.FirstOrDefault((BookKeepingExportAccountSplitCostCentreDTO f) => f.CostCentre == item.CostCentreNumber);
                    withoutCostCentre = false;
                }
                else
                {
                    costCentreSplit = split.CostCentres.FirstOrDefault((BookKeepingExportAccountSplitCostCentreDTO f) => f.CostCentre == string.Empty);
                    withoutCostCentre = true;
                }
                if (costCentreSplit == null)
                {
                    costCentreSplit = new BookKeepingExportAccountSplitCostCentreDTO();
                    if (withoutCostCentre)
                    {
                        costCentreSplit.CostCentre = string.Empty;
                        costCentreSplit.CostCentreKind = string.Empty;
                    }
                    else
                    {
                        costCentreSplit.CostCentre = item.CostCentreNumber;
                        costCentreSplit.CostCentreKind = item.CostCentreName;
                    }
                    split.CostCentres.Add(costCentreSplit);
                }
                costCentreSplit.Amount += item.NetTotalPrice;
                costCentreSplit.TaxAmount += taxAmount;
            }
            // The raw total is taken from the still-unrounded splits, before any cost-centre tax
            // is rounded below.
            decimal rawGrossAmount = BookKeepingExportPriceHelper.GetRawGrossAmount(splits);
            if (CommercialRoundCHSetting)
            {
                // Rounds to the nearest 0.05. Example: 123.42 / 0.05 = 2468.4, which rounds to
                // 2468 and gives 123.40. For 123.425 the quotient 2468.5 rounds away from zero to
                // 2469, giving 123.45.
                rawGrossAmount = Math.Round(rawGrossAmount / 0.05m, 0, MidpointRounding.AwayFromZero) * 0.05m;
            }
            decimal roundedGrossAmount = 0;
            foreach (BookKeepingExportAccountSplitDTO accountSplit in splits)
            {
                foreach (BookKeepingExportAccountSplitCostCentreDTO costCentre in accountSplit.CostCentres)
                {
                    // Tax is rounded per cost centre to two decimals with midpoints going away
                    // from zero, so 1.005 becomes 1.01. Net amounts are not rounded here.
                    costCentre.TaxAmount = Math.Round(costCentre.TaxAmount, 2, MidpointRounding.AwayFromZero);
                }
                // A split whose only bucket is the empty one loses that bucket and rounds its own
                // tax. A split that mixes the empty bucket with named ones keeps all of them and
                // goes to the else branch.
                if (accountSplit.CostCentres.Count == 1 && accountSplit.CostCentres.First().CostCentre == string.Empty)
                {
                    accountSplit.CostCentres.Remove(accountSplit.CostCentres.First());
                    accountSplit.TaxAmount = Math.Round(accountSplit.TaxAmount, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // Net and tax are rebuilt from the buckets so that the split equals the sum of
                    // its rounded cost-centre taxes.
                    accountSplit.Amount = accountSplit.CostCentres.Sum((BookKeepingExportAccountSplitCostCentreDTO f) => f.Amount);
                    accountSplit.TaxAmount = accountSplit.CostCentres.Sum((BookKeepingExportAccountSplitCostCentreDTO f) => f.TaxAmount);
                }
                // The rounded total is gathered after each split has been adjusted, so it can be
                // compared with the raw total.
                roundedGrossAmount += accountSplit.Amount + accountSplit.TaxAmount;
            }
            // Passes both totals and the splits to the price helper before returning. Any change
            // the helper makes to the splits is part of the returned list.
            BookKeepingExportPriceHelper.FixDifferenceBetweenRawAndRoundedGrossAmount(rawGrossAmount, roundedGrossAmount, splits);
            return splits;
        }
    }
}
