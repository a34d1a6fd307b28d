using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Searches by plain text rather than a filter object. Page and EntriesPerPage default to 0,
    /// and SearchText defaults to null.
    /// </summary>
    [DataContract]
    public class SearchWebCartArticlesRequest
    {
        /// <summary>
        /// Gets/Sets the text to search for
        /// </summary>
        [DataMember]
        public string SearchText { get; set; }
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
