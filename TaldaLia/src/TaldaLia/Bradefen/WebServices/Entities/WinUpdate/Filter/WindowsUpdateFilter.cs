/*
 * Carries update-lookup criteria as a data contract; each list or paging value left unset stays
 * null after serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter
{
    /// <summary>
    /// Filters updates by int identifiers, bundle parents, update IDs or KB numbers.
    /// </summary>
    [DataContract]
    public class WindowsUpdateFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> BundledUpdateI3Ds { get; set; }

        [DataMember]
        public List<string> UpdateIDs { get; set; }

        [DataMember]
        public List<string> KBNumbers { get; set; }

        /// <summary>
        /// Category names are matched as strings, alongside the other criteria lists.
        /// </summary>
        [DataMember]
        public List<string> CategoryNames { get; set; }

        /// <summary>
        /// Nullable, so paging can be left unset instead of sent as zero.
        /// </summary>
        [DataMember]
        public int? Offset { get; set; }

        [DataMember]
        public int? PageSize { get; set; }
    }
}
