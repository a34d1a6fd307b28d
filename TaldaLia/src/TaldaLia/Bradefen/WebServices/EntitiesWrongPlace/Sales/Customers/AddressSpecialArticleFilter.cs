/*
 * Holds optional criteria as nullable properties. Unlike the neighbouring filters, it has no
 * DataContract or DataMember attributes.
 */
namespace TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Customers;

public class AddressSpecialArticleFilter
{
    public int? I3D { get; set; }
    public int? AddressI3D { get; set; }
    public int? AccountAddressI3D { get; set; }
    public bool? IsAktive { get; set; }
    public int? ApproachZoneI3D { get; set; }
    public int? ArticleI3D { get; set; }
}
