/*
 * Serializable settings for payment-transaction export. UseMandatorBankForExport is an int rather
 * than a bool, and IncomingPaymentMaximumAmount is nullable, so an unset maximum stays distinct
 * from zero.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DataExchange.PaymentTransactions
{
    [DataContract]
    public class PaymentTransactionSettings
    {
        [DataMember]
        public int UseMandatorBankForExport { get; set; }

        [DataMember]
        public string ExportPath { get; set; }

        [DataMember]
        public bool CloseInvoiceAfterExport { get; set; }

        [DataMember]
        public double? IncomingPaymentMaximumAmount { get; set; }

        [DataMember]
        public string ReasonForPayment { get; set; }
    }
}
