using System.Xml.Serialization;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Administration.Employees;

namespace Bradefen.Interfaces.Sales.Receipts.WebReceipt
{
    /// <summary>
    /// Kinds of events logged against a web offer; DataContract serialization exchanges members by
    /// name, so renaming one breaks peers that still use the old name.
    /// </summary>
    [DataContract]
    public enum ReceiptPdfDocumentLogKind
    {
        [EnumMember]
        WebOfferCreated,
        [EnumMember]
        WebOfferSendToCustomer,
        [EnumMember]
        CustomerCommented,
        [EnumMember]
        QuantityChanged,
        [EnumMember]
        PurchaseOrderNummerChanged,
        [EnumMember]
        DeliveryAddressChanged,
        [EnumMember]
        InvoiceAddressChanged,
        [EnumMember]
        LicenseeAddressChanged,
        [EnumMember]
        PdfPreviewClicked,
        [EnumMember]
        SignClicked,
        [EnumMember]
        WebOfferFirstLoaded,
        [EnumMember]
        WebOfferShutDown,
        /// <summary>
        /// Declared last, so appending here keeps every earlier implicit value unchanged; inserting
        /// above would shift the numbers of all later members.
        /// </summary>
        [EnumMember]
        PositionItemKindChange
    }
    /// <summary>
    /// Lifecycle states of a web receipt; values are implicit from zero, so InProcess is also the
    /// default of an unset field.
    /// </summary>
    [DataContract]
    public enum WebReceiptState
    {
        /// <summary>
        /// in process
        /// </summary>
        [EnumMember]
        InProcess,

        /// <summary>
        /// accepted without change-requests
        /// </summary>
        [EnumMember]
        AcceptFullWebReceipt,

        /// <summary>
        /// accepted but with change-requests
        /// </summary>
        [EnumMember]
        AcceptWebReceiptWithChangeRequests,

        /// <summary>
        /// rejected
        /// </summary>
        [EnumMember]
        Rejected,

        /// <summary>
        /// sent
        /// </summary>
        [EnumMember]
        SendToCustomer,

        /// <summary>
        /// first time loaded
        /// </summary>
        [EnumMember]
        FirstLoaded,

        /// <summary>
        /// web receipt sign
        /// </summary>
        [EnumMember]
        WebOfferSign,

        /// <summary>
        /// web receipt page closed
        /// </summary>
        [EnumMember]
        WebReceiptShutDown,

        /// <summary>
        /// customer accepted without signature
        /// </summary>
        [EnumMember]
        WebOfferSignedWithoutSignature
    }
}
