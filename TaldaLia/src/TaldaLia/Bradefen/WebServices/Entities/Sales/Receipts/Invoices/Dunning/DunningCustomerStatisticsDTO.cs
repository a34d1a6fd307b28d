/*
 * Reports a customer's dunning totals as pairs of invoice count and gross amount: open, past due,
 * each of levels 0 to 3, and credit vouchers, plus one total gross sum. No property here is
 * derived from another, so TotalSumGrossAmount matches the other amounts only as far as the code
 * that fills it makes it.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    using System.Runtime.Serialization;

    [DataContract]
    public class DunningCustomerStatisticsDTO
    {
        [DataMember]
        public int OpenInvoicesCount { get; set; }

        [DataMember]
        public decimal OpenInvoicesGrossAmount { get; set; }

        [DataMember]
        public int InvoicesOverDueDateCount { get; set; }

        [DataMember]
        public decimal InvoicesOverDueDateGrossAmount { get; set; }

        [DataMember]
        public int InvoicesInLevel0Count { get; set; }

        [DataMember]
        public decimal InvoicesInLevel0GrossAmount { get; set; }

        [DataMember]
        public int InvoicesInLevel1Count { get; set; }

        [DataMember]
        public decimal InvoicesInLevel1GrossAmount { get; set; }

        [DataMember]
        public int InvoicesInLevel2Count { get; set; }

        [DataMember]
        public decimal InvoicesInLevel2GrossAmount { get; set; }

        [DataMember]
        public int InvoicesInLevel3Count { get; set; }

        [DataMember]
        public decimal InvoicesInLevel3GrossAmount { get; set; }

        [DataMember]
        public int CreditVouchersCount { get; set; }

        [DataMember]
        public decimal CreditVouchersGrossAmount { get; set; }

        [DataMember]
        public decimal TotalSumGrossAmount { get; set; }
    }
}
