/*
 * Three billing outcomes, implicitly numbered CreateInvoice 0, NextContract 1 and Cancel 2.
 */
namespace Bradefen.Interfaces.CustomerArea {
    public enum BillingResultType { CreateInvoice, NextContract, Cancel };
}
