/*
 * Filters article stock demand by an optional ArticleI3D and an optional StockI3D, both nullable
 * ints.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Warehousing.StockManagement;

[DataContract]
public class ArticleStockDemandFilter
{
    [DataMember]
    public int? ArticleI3D { get; set; }

    [DataMember]
    public int? StockI3D { get; set; }
}
