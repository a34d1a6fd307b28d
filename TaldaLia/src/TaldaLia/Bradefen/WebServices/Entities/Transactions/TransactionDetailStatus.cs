/*
 * Plain enum without data-contract attributes: Open 0, Approved 1, Canceled 2.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Transactions
{
    public enum TransactionDetailStatus
    {
        Open,
        Approved,
        Canceled
    }
}
