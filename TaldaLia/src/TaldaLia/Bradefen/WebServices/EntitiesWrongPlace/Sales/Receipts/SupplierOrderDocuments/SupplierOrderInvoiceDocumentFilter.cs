/*
 * Filters supplier order invoice documents by a list of OrderI3Ds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.SupplierOrderDocuments;

[DataContract]
public class SupplierOrderInvoiceDocumentFilter
{
    [DataMember]
    public List<int> OrderI3Ds { get; set; }

    /// <summary>
    /// A filter built in code starts with an empty OrderI3Ds list rather than null.
    /// </summary>
    public SupplierOrderInvoiceDocumentFilter()
    {
        OrderI3Ds = new List<int>();
    }
}
