using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.UserState;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Carries all states to save in one list. A null list and an empty list serialize differently.
    /// </summary>
    [DataContract]
    public class SaveReceiptUserStateRequest
    {
        /// <summary>
        /// Gets/Sets a list with all receipt user states, which need to be saved.
        /// </summary>
        [DataMember]
        public IList<ReceiptUserStateDTO> ReceiptUserStates { get; set; }
    }
}
