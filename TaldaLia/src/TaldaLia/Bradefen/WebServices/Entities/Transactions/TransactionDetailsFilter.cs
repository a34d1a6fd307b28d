/*
 * Selects transaction details by status and transaction ids; the constructor starts both lists
 * empty, not null, and LoadDocuments defaults to false.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Transactions
{
    public class TransactionDetailsFilter
    {
        public List<TransactionDetailStatus> Status { get; set; }
        public List<int> TransactionIds { get; set; }
        public bool LoadDocuments { get; set; }

        public TransactionDetailsFilter()
        {
            Status = new List<TransactionDetailStatus>();
            TransactionIds = new List<int>();
        }
    }
}
