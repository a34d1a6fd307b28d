using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedFilters;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Carries both the custom filter record and the extended filter criteria; a property left
    /// unset arrives as null, not as an empty object.
    /// </summary>
    [DataContract]
    public class SaveAccountExtendedSearchFilterRequest
    {
        /// <summary>
        ///  Gets/Sets the custom filter to save
        /// </summary>
        [DataMember]
        public AccountCustomFilterDTO CustomFilter { get; set; }
        /// <summary>
        ///  Gets/Sets the extended filter to save
        /// </summary>
        [DataMember]
        public AccountSearchExtendedFilter ExtendedFilter { get; set; }
    }
}
