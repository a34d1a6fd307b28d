using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.MassUpdate.Filter;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Several filters go in one request. A null list and an empty list are sent differently.
    /// </summary>
    [DataContract]
    public class SearchForReceiptUpdateItemsRequest
    {
        /// <summary>
        /// List of UpdateReceiptFilter items to search for the update receipt item list with
        /// </summary>
        [DataMember]
        public List<UpdateReceiptFilter> UpdateReceipts { get; set; }
    }
}
