/*
 * Data contract holding the account ids for an unpaid invoice overview.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Statistics.Accounts
{
    [DataContract]
    public class AccountUnpaidInvoiceOverviewFilter
    {
        [DataMember]
        public IList<int> AccountI3Ds { get; set; }
    }
}
