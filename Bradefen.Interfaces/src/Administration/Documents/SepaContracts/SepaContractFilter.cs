using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Documents.SepaContracts
{
    /// <summary>
    /// Filters SEPA contracts.
    /// </summary>
    [DataContract]
    public class SepaContractFilter
    {

        /// <summary>
        /// Filter by SEPA contract state.
        /// </summary>
        [DataMember]
        public IList<SepaContractState> States
        {
            // A null list and an empty list are distinct values after serialization. What each
            // means for the filter is decided by the consumer, so callers should set it on purpose
            // rather than rely on the default null.
            get; set;
        }

        /// <summary>
        /// Filter by customers.
        /// </summary>
        [DataMember]
        public IList<int> CustomerI3Ds { get; set; }
    }
}
