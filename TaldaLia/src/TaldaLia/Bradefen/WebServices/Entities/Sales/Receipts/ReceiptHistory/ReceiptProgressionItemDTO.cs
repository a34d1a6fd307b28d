using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ReceiptHistory;

/// <summary>
/// Parent or child reference in the history graph. It holds only the object kind next to the base
/// fields.
/// </summary>
[DataContract]
public class ReceiptProgressionItemDTO : BaseDTO
{
    /// <summary>
    /// Object kind of the element
    /// </summary>
    [DataMember]
    public BradefenObjectKindNumeric ObjectKind { get; set; }
}
