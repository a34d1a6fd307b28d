using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.CustomerArea;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea;

/// <summary>
///     Search filter for RMA items
/// </summary>
[DataContract]
public class RmaArticleSearchFilter
{
    /// <summary>
    ///     Customer number
    /// </summary>
    [DataMember]
    public int? CustomerNumber { get; set; }

    /// <summary>
    ///     Search text
    /// </summary>
    [DataMember]
    public string SearchText { get; set; }

    /// <summary>
    ///     Search kind
    /// </summary>
    [DataMember]
    public RmaArticleSearchKind ArticleSearchKind { get; set; }

    /// <summary>
    ///     With delivery
    /// </summary>
    [DataMember]
    public bool WithDelivery { get; set; }

    /// <summary>
    ///     Start date
    /// </summary>
    [DataMember]
    public DateTime? DateFrom { get; set; }

    /// <summary>
    ///     End date
    /// </summary>
    [DataMember]
    public DateTime? DateTo { get; set; }

    /// <summary>
    ///     RMA kind (sales or purchasing)
    /// </summary>
    [DataMember]
    public RmaKind RmaKind { get; set; }
}
