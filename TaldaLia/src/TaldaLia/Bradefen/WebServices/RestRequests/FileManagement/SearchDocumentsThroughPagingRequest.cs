/*
 * Data contract for a paged document search: a DocumentFilter, the Page to return and
 * EntriesPerPage as the page size.
 */
using TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.FileManagement;

[DataContract(Name = nameof(SearchDocumentsThroughPagingRequest))]
public class SearchDocumentsThroughPagingRequest
{
    [DataMember]
    public DocumentFilter Filter { get; set; }
    [DataMember]
    public int Page { get; set; }
    [DataMember]
    public int EntriesPerPage { get; set; }
}
