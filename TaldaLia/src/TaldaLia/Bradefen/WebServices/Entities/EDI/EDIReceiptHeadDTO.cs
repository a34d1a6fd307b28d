/*
 * Carries the header of one incoming EDI receipt: the supplier and its file names, the source
 * order and supplier receipt numbers and dates, the delivery period, the linked Bradefen order,
 * buyer and delivery party addresses, net and gross totals with currency, and processing data such
 * as head state, object kind and an optional PDF document. Buyer and delivery addresses each have
 * three name lines plus street, zip, city and country, all kept as separate strings.
 */
using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
    [DataContract]
    public class EDIReceiptHeadDTO : BaseDTO
    {
        [DataMember]
        public int SupplierI3D { get; set; }

        [DataMember]
        public string OrigFileName { get; set; }

        [DataMember]
        public string SupplierFileName { get; set; }

        [DataMember]
        public string SourceOrderNumber { get; set; }

        [DataMember]
        public DateTime? SourceOrderDate { get; set; }

        [DataMember]
        public string SupplierReceiptNumber { get; set; }

        [DataMember]
        public DateTime? SupplierReceiptDate { get; set; }

        [DataMember]
        public DateTime? DeliveryDateStart { get; set; }

        [DataMember]
        public DateTime? DeliveryDateEnd { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// BradefenOrderNumber and BradefenOrderI3D are both nullable and independent fields; the
        /// contract does not tie one to the other, so a receipt can carry either, both or neither.
        /// </summary>
        [DataMember]
        public int? BradefenOrderNumber { get; set; }

        [DataMember]
        public int? BradefenOrderI3D { get; set; }

        [DataMember]
        public string BuyerName { get; set; }

        [DataMember]
        public string BuyerName2 { get; set; }

        [DataMember]
        public string BuyerName3 { get; set; }

        [DataMember]
        public string BuyerStreet { get; set; }

        [DataMember]
        public string BuyerZip { get; set; }

        [DataMember]
        public string BuyerCity { get; set; }

        [DataMember]
        public string BuyerCountry { get; set; }

        [DataMember]
        public string DeliveryPartyID { get; set; }

        [DataMember]
        public string BuyerPartyID { get; set; }

        [DataMember]
        public string DeliveryName { get; set; }

        [DataMember]
        public string DeliveryName2 { get; set; }

        [DataMember]
        public string DeliveryName3 { get; set; }

        [DataMember]
        public string DeliveryStreet { get; set; }

        [DataMember]
        public string DeliveryZip { get; set; }

        [DataMember]
        public string DeliveryCity { get; set; }

        [DataMember]
        public string DeliveryCountry { get; set; }

        /// <summary>
        /// NeedsUserValidation is a plain bool, so it is always serialized and defaults to false.
        /// </summary>
        [DataMember]
        public bool NeedsUserValidation { get; set; }

        /// <summary>
        /// SupplierNetto and SupplierBrutto are decimal, which keeps currency amounts exact in base
        /// ten; Currency is a free string beside them, not an enum.
        /// </summary>
        [DataMember]
        public decimal SupplierNetto { get; set; }

        [DataMember]
        public decimal SupplierBrutto { get; set; }

        [DataMember]
        public string Currency { get; set; }

        /// <summary>
        /// global:: is used for the same reason as in ExpectedEventsDTO: within TaldaLia.Bradefen, a
        /// bare Bradefen resolves to that namespace.
        /// </summary>
        [DataMember]
        public global::Bradefen.Interfaces.EDI.EDIMultidistributors Multidistributor { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public global::Bradefen.Interfaces.EDI.EDIHeadState HeadState { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public int? BradefenDeliveryListI3D { get; set; }

        [DataMember]
        public string DeliveryNumber { get; set; }

        /// <summary>
        /// PdfDocumentI3D is nullable, so a receipt can be sent with no linked PDF document;
        /// IsZUGFeRD is a separate flag.
        /// </summary>
        [DataMember]
        public int? PdfDocumentI3D { get; set; }

        [DataMember]
        public bool IsZUGFeRD { get; set; }
    }
}
