using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.SupplierOrderDocuments;

/// <summary>
/// Used to filter supplier receipt documents.
/// </summary>
[DataContract]
public class SupplierReceiptDocumentsFilter
{
    /// <summary>
    /// The kinds of receipts that we're searching for.
    /// </summary>
    [DataMember]
    public IList<SupplierReceiptDocumentKind> ReceiptKinds { get; set; }
}
