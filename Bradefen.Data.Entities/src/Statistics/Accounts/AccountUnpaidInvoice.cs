/*
 * Carries one unpaid invoice row for an account: the gross total, the paid and credit-voucher
 * amounts, the currency string and factor, and an optional number of days until due. Amounts are
 * decimal while CurrencyFactor is a double, so multiplying them needs an explicit conversion.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Statistics.Accounts
{
    public class AccountUnpaidInvoice : BaseEntity
    {
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        public int State { get; set; }

        public int AccountI3D { get; set; }

        public int Number { get; set; }

        public decimal GrossPriceComplete { get; set; }

        public bool IsUnattachedCreditVoucher { get; set; }

        public decimal CreditVoucherGrossAmount { get; set; }

        public decimal PayedGrossAmount { get; set; }

        public decimal CalculationAmount { get; set; }

        public string CurrencyString { get; set; }

        public double CurrencyFactor { get; set; }

        public int? OriginInvoiceNumber { get; set; }

        public string AdditionalText { get; set; }

        public int? DueInDays { get; set; }
    }
}
