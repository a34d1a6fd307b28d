/*
 * Describes one work item reached through ObjectKind and ObjectI3D, with its sort position,
 * caption, RTF text, duration, price data, a ticket pattern preview and a checklist category.
 */
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Support;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing;

[DataContract]
public class ArticleWorkItemDTO : BaseDTO
{
    [DataMember]
    public decimal SortOrder { get; set; }

    [DataMember]
    public int ObjectKind { get; set; }

    [DataMember]
    public int ObjectI3D { get; set; }

    [DataMember]
    public string Caption { get; set; }

    [DataMember]
    public string TextInRTF { get; set; }

    /// <summary>
    /// A float, unlike the decimal prices, so a duration such as 0.1 hours is stored only
    /// approximately, and converting it to decimal needs a cast.
    /// </summary>
    [DataMember]
    public float DurationInHours { get; set; }

    [DataMember]
    public TicketPatternPreviewDTO TicketPattern { get; set; }

    [DataMember]
    public decimal Price { get; set; }

    [DataMember]
    public bool PriceIsIncluded { get; set; }

    [DataMember]
    public int? BillingArticleI3D { get; set; }

    [DataMember]
    public RBChecklistVirtualObjectCategoryDTO Category { get; set; }

    /// <summary>
    /// Nullable while Price is not, so an omitted purchase price stays null but an omitted Price
    /// arrives as 0.
    /// </summary>
    [DataMember]
    public decimal? PurchasePrice { get; set; }

    [DataMember]
    public int? OriginArticleWorkItemI3D { get; set; }

    [DataMember]
    public bool FixDurationForServiceEmployee { get; set; }
}
