using System.Runtime.Serialization;
using Bradefen.BusinessLogic.Sales.Customers;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// The filter type comes from the business logic namespace, so changes to its serialized
    /// members alter this request too. Both paging ints default to 0.
    /// </summary>
    [DataContract]
    public class SearchCustomerByComfortSearchTextWithPagingRequest
    {
        /// <summary>
        /// Gets/Sets the comfort search filter
        /// </summary>
        [DataMember]
        public SearchCustomerFilter SearchFilter { get; set; }
        /// <summary>
        /// Gets/Sets the current page index
        /// </summary>
        [DataMember]
        public int Page { get; set; }
        /// <summary>
        /// Gets/Sets the count of entries per page
        /// </summary>
        [DataMember]
        public int EntriesPerPage { get; set; }
    }
}
