using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedFilters;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Pairs a custom filter with address contact i3ds. Member names are the wire names, so
    /// renaming a property breaks existing callers.
    /// </summary>
    [DataContract]
    public class SaveAccountExtendedSearchFilterByAccountAddressContactRequest
    {
        /// <summary>
        ///  Gets/Sets the custom filter to save
        /// </summary>
        [DataMember]
        public AccountCustomFilterDTO CustomFilter { get; set; }
        /// <summary>
        ///  Gets/Sets the list with i3ds from AccountAddressContacts
        /// </summary>
        [DataMember]
        public List<int> AccountAddressContacts { get; set; }
    }
}
