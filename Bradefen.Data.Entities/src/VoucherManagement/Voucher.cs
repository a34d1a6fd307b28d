/*
 * Voucher record with article code, barcode, issue and redemption dates and invoice numbers, and
 * the issue price and currency; DisplayVoucherPrice turns these values into text.
 */
using System;

namespace Bradefen.Data.Entities.VoucherManagement
{
    [Serializable]
    public class Voucher : BaseEntity
    {
        public virtual string ArticleCode { get; set; }
        public virtual string Barcode { get; set; }
        public virtual double? VoucherPrice { get; set; }
        public virtual DateTime? VoucherIssued { get; set; }
        public virtual int? VoucherIssuedInvoiceNumber { get; set; }
        public virtual string VoucherIssuedCurrencyString { get; set; }
        public virtual double? VoucherIssuedCurrencyFactor { get; set; }
        public virtual DateTime? RedeemVoucher { get; set; }
        public virtual int? RedeemVoucherInvoiceNumber { get; set; }

        public virtual string DisplayVoucherPrice
        {
            get
            {
                // This is lifted multiplication: if either VoucherPrice or the factor is null, the
                // product is null and the getter returns "". For example, 10.0 * 1.1 rounds to
                // "11.00", followed by a space and the currency string.
                double? price = this.VoucherPrice * this.VoucherIssuedCurrencyFactor;
                return price != null ? Math.Round(price.Value, 2).ToString("0.00") + " " + this.VoucherIssuedCurrencyString : "";
            }
            // The setter discards its value, so the property stays computed even though it can be
            // assigned.
            set
            {
            }
        }
    }
}
