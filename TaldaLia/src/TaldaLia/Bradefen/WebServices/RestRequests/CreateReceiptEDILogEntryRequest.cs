/*
 * Logs an EDI event on a receipt by object I3D and kind, with a log kind and an extra message.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class CreateReceiptEDILogEntryRequest
{
    [DataMember]
    public int ObjectI3D { get; set; }
    [DataMember]
    public BradefenObjectKindNumeric ObjectKind { get; set; }
    [DataMember]
    public ReceiptLogKind LogKind { get; set; }
    [DataMember]
    public string AddMessage { get; set; }
    /// <summary>
    /// Nullable here, while the cancelled-receipt email log request carries a plain int version.
    /// </summary>
    [DataMember]
    public int? ObjectVersion { get; set; }
}
