/*
 * Selects transactions by status; the constructor starts the list empty rather than null.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Transactions
{
    public class TransactionFilter
    {
        public List<TransactionStatus> Status { get; set; }

        public TransactionFilter()
        {
            Status = new List<TransactionStatus>();
        }
    }
}
