/*
 * Wraps one page of preview results: Count, CurrentPage and PageCount are set by the producer, and
 * nothing here checks them against Result.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract]
    public class HelpdeskPreviewListThroughPagingDTO
    {
        [DataMember]
        public int Count { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        /// <summary>
        /// Declared as IList, so any list implementation can be assigned before serialization.
        /// </summary>
        [DataMember]
        public IList<HelpdeskPreviewDTO> Result { get; set; }

    }
}
