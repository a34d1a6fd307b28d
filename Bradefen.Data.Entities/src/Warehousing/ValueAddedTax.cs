/*
 * Describes one VAT rate with its country, revenue and expense accounts, tax codes, expiration and
 * validity dates, and a link to a next rate. ToString returns DisplayText.
 */
namespace Bradefen.Data.Entities.Warehousing
{
    using System;
    using Bradefen.Interfaces.Logistics.Warehousing;
    using Administration.MasterData;

    [Serializable]
    public class ValueAddedTax : PersistedEntity, IArticleBookKeepingAccount
    {
        public ValueAddedTax()
        {
        }

        public virtual int I3D { get; set; }

        public virtual int State { get; set; }

        public virtual decimal TaxRate { get; set; }

        public virtual string DisplayText
        {
            get
            {
                // TaxRate holds a percentage number. It is divided by 100 and rounded to four
                // places away from zero, and the "0.00 %" format then multiplies by 100 again. So
                // 19 shows as "19.00 % (Text)", and 7.125 becomes 0.0713, shown as "7.13 %". The
                // decimal separator follows the current culture.
                var taxRate = Math.Round(TaxRate / 100, 4, MidpointRounding.AwayFromZero);
                return taxRate.ToString("0.00 %") + " (" + Text + ")";
            }
        }

        public virtual string Text { get; set; }

        public virtual Country Country { get; set; }

        public virtual int RevenueAccount { get; set; }

        public virtual int RevenueAccountEU { get; set; }

        public virtual int RevenueAccountOverseas { get; set; }

        public virtual int DisabledVatRevenueAccount { get; set; }

        public virtual bool Default { get; set; }

        public virtual string TaxCode { get; set; }

        public virtual int ExpenseAccount { get; set; }

        public virtual int ExpenseAccountEU { get; set; }

        public virtual int ExpenseAccountOverseas { get; set; }

        public virtual int DisabledVatExpenseAccount { get; set; }

        public virtual DateTime? ExpirationDate { get; set; }

        public virtual ValueAddedTax NextTaxRate { get; set; }

        public virtual string PurchaseTaxCode { get; set; }

        public virtual bool UseForDeaktivatedVat { get; set; }

        public virtual DateTime? TaxRateValidFrom { get; set; }

        public override string ToString()
        {
            return DisplayText;
        }
    }
}
