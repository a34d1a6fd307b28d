/*
 * Plain enum numbered 1 to 5; 0, the default, names none.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Transactions
{
    public enum TransactionStatus
    {
        Active = 1,
        InProgress = 2,
        Approved = 3,
        Closed = 4,
        Canceled = 5
    }
}
