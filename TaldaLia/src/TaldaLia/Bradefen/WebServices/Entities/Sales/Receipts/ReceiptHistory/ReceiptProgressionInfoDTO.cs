using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ReceiptHistory;

/// <summary>
/// Node in a receipt's history graph. Parents and Children have no initializer and may be null.
/// IsCurrent marks the receipt the graph was requested for. IsRelative marks nodes that sit beside
/// the flow rather than before or after it.
/// </summary>
[DataContract]
public class ReceiptProgressionInfoDTO : BaseDTO
{
    /// <summary>
    /// Caption of the element
    /// </summary>
    [DataMember]
    public string Caption { get; set; }

    /// <summary>
    /// Object kind of the element
    /// </summary>
    [DataMember]
    public BradefenObjectKindNumeric ObjectKind { get; set; }

    /// <summary>
    /// Is this element the "element" or the "current element"
    /// </summary>
    [DataMember]
    public bool IsCurrent { get; set; }

    /// <summary>
    /// Is this element a relative. This means, is it an element that is not "earlier" or "later" in the flow, but rather always "around" it
    /// </summary>
    [DataMember]
    public bool IsRelative { get; set; }

    /// <summary>
    /// Gets or sets the parent
    /// </summary>
    [DataMember]
    public List<ReceiptProgressionItemDTO> Parents { get; set; }

    /// <summary>
    /// Gets or sets the children
    /// </summary>
    [DataMember]
    public List<ReceiptProgressionItemDTO> Children { get; set; }
}
