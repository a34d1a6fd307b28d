using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.CustomerArea;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea;

/// <summary>
///     Filter for CreateRmaReceipt with needed parameters
/// </summary>
[DataContract]
public class RmaReceiptCreateFilter
{
    /// <summary>
    /// The ID of the RMA for which a receipt should be created
    /// </summary>
    [DataMember]
    public int RmaI3D { get; set; }

    /// <summary>
    /// List of the RMA articles for which the receipt should be created
    /// </summary>
    [DataMember]
    public List<int> RmaArticlesI3D { get; set; }

    /// <summary>
    /// Flag that indicates if the receipt should use zero article prices
    /// </summary>
    [DataMember]
    public bool ZeroArticlePrice { get; set; }

    /// <summary>
    /// State of the RMA for which a receipt should be created
    /// </summary>
    [DataMember]
    public RmaArticleState State { get; set; }

    /// <summary>
    /// The ID of the supplier for which the receipt should be created
    /// </summary>
    [DataMember]
    public int? SupplierI3D { get; set; }

    /// <summary>
    /// The ID of the customer for which the receipt should be created
    /// </summary>
    [DataMember]
    public int? CustomerI3D { get; set; }

    /// <summary>
    /// The ID of the customers address for which the receipt should be created
    /// </summary>
    [DataMember]
    public int? AddressI3D { get; set; }

    /// <summary>
    /// The ID of the customers address contact person for which the receipt should be created
    /// </summary>
    [DataMember]
    public int? ContactI3D { get; set; }
}
