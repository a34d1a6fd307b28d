using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Documents.Dsgvo
{
    /// <summary>
    /// Filters Order Processing Contracts
    /// </summary>
    [DataContract]
    public class AccountOrderProcessingContractFilter
    {
        /// <summary>
        /// Filter by OrderProcessingContract State.
        /// </summary>
        [DataMember]
        public IList<OrderProcessingContractState> States
        {
            // The list stays null unless set, and null and empty survive serialization as
            // different values. Callers should pick one deliberately, because the filter's
            // consumer decides whether either one means "no state restriction".
            get; set;
        }

        /// <summary>
        /// Filter By OrderProcessingContract Customer.
        /// </summary>
        [DataMember]
        public IList<int> CustomerI3Ds { get; set; }
    }
}
