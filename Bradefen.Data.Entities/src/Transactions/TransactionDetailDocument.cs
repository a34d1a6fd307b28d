/*
 * Holds one document of a transaction detail as raw bytes.
 */
namespace Bradefen.Data.Entities.Transactions
{
    public class TransactionDetailDocument : BaseEntity
    {
        public byte[] Document { get; set; }
    }
}
