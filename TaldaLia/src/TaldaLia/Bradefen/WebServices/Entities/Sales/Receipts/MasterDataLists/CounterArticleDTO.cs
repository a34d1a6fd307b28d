/*
 * Pairs an article's ArticleI3D with its ArticleCode as a serializable data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists;

[DataContract]
public class CounterArticleDTO
{
    [DataMember]
    public int ArticleI3D { get; set; }

    [DataMember]
    public string ArticleCode { get; set; }
}
