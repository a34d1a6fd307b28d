/*
 * Wraps one page of CRM activities with paging counters. Count, CurrentPage and PageCount are
 * independent fields that are not computed from Result.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class CRMActivityListThroughPagingDTO
    {
        [DataMember]
        public int Count { get; set; }
        [DataMember]
        public int CurrentPage { get; set; }
        [DataMember]
        public int PageCount { get; set; }
        [DataMember]
        public IList<CRMActivityDTO> Result { get; set; }
    }
}
