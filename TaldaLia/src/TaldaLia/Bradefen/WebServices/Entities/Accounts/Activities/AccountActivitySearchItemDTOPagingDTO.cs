/*
 * Wraps one page of AccountActivitySearchItemDTO rows with Count, CurrentPage and PageCount. These
 * are plain ints that are not checked against Result.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Activities;

[DataContract]
public class AccountActivitySearchItemDTOPagingDTO
{
    [DataMember]
    public int Count { get; set; }

    [DataMember]
    public int CurrentPage { get; set; }

    [DataMember]
    public int PageCount { get; set; }

    [DataMember]
    public IList<AccountActivitySearchItemDTO> Result { get; set; }
}
