/*
 * Returns one page of customer overview rows together with the total record count and the current
 * page number and size, so a client can show where the page sits in the whole result.
 */
namespace Bradefen.Data.WebServices.CustomerArea
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class CustomerOverviewResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }
        [DataMember]
        public int CurrentPage { get; set; }
        [DataMember]
        public int EntriesPerPage { get; set; }
        [DataMember]
        public IList<CustomerOverviewDTO> Result { get; set; }
    }
}
