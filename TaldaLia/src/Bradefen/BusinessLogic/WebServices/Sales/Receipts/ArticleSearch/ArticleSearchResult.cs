/*
 * Service response of an article search: the SearchedArticleDTO list that was found, the
 * SearchTextParseResult showing how the query text was read, and the ArticleSearchByBarcode
 * matches for barcodes.
 */
using Bradefen.Data.WebServices.Sales.Receipts.Articles;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Bradefen.Interfaces.Warehousing;

namespace Bradefen.BusinessLogic.WebServices.Sales.Receipts.ArticleSearch
{
    [DataContract]
    public class ArticleSearchResult
    {
	    [DataMember]
	    public IList<SearchedArticleDTO> Articles { get; set; }

	    [DataMember]
	    public BusinessLogic.Sales.Receipts.ArticleSearch.SearchTextParseResult ParseResult { get; set; }

	    [DataMember]
	    public IList<BusinessLogic.Sales.Receipts.ArticleSearch.ArticleSearchByBarcode> Barcodes { get; set; }
    }
}
