/*
 * Pairs one invoice with the bank account used to export its payment. Both values are set only
 * through the constructor, which accepts nulls without checking.
 */
using Bradefen.Data.Entities.Accounting;
using Bradefen.Interfaces.DataExchange.PaymentTransactions;

namespace Bradefen.Data.Entities.DataExchange.PaymentTransactions
{
    public class PaymentTransactionExportItem
    {
        public PaymentTransactionExportItem(IInvoicePaymentTransaction invoice, BankAccount bankAccount)
        {
            Invoice = invoice;
            BankAccount = bankAccount;
        }

        public IInvoicePaymentTransaction Invoice { get; private set; }

        public BankAccount BankAccount { get; private set; }
    }
}
