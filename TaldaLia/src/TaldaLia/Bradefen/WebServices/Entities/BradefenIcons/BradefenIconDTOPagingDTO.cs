using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenIcons
{
    /// <summary>
    /// TypedDTO implementation for <see cref="Bradefen.Interfaces.Paging.IPagingResult{T}"/>
    /// </summary>
    [DataContract]
    public class BradefenIconDTOPagingDTO
    {
        /// <summary>
        /// Gets or sets the Count
        /// </summary>
        [DataMember]
        public int Count { get; set; }

        /// <summary>
        /// Gets or sets the CurrentPage
        /// </summary>
        [DataMember]
        public int CurrentPage { get; set; }

        /// <summary>
        /// Gets or sets the PageCount
        /// </summary>
        [DataMember]
        public int PageCount { get; set; }

        /// <summary>
        /// Items of the current page only; Count, CurrentPage and PageCount describe the whole
        /// result.
        /// </summary>
        [DataMember]
        public IList<BradefenIconDTO> Result { get; set; }
    }
}
