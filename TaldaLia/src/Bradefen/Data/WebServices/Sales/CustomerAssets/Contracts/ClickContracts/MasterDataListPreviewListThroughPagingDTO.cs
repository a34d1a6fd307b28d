/*
 * Wraps one page of preview rows together with Count, CurrentPage and PageCount. Nothing here ties
 * Count to the number of entries in Result, which is null until assigned.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts.ClickContracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class MasterDataListPreviewListThroughPagingDTO
    {
        [DataMember]
        public int Count { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        [DataMember]
        public List<MasterDataListPreviewDTO> Result { get; set; }
    }
}
