using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.TanssInterfaces
{
    /// <summary>
    /// A class for storing TanssDTO.
    /// </summary>
    [DataContract]
    public class TanssDTO: BaseDTO
    {
        /// <summary>
        /// Gets or sets XML data as byte[]
        /// </summary>
        [DataMember]
        public byte[] XMLData { get; set; }

        /// <summary>
        /// Gets or sets TANSS delivery list number.
        /// </summary>
        [DataMember]
        public int? TanssDeliveryListNumber { get; set; }
        
        /// <summary>
        /// Gets or sets BradefenTrade delivery list number.
        /// </summary>
        [DataMember]
        public int? BradefenDeliveryListNumber { get; set; }
        
        /// <summary>
        /// Gets or sets BradefenTrade invoice number.
        /// </summary>
        [DataMember]
        public int? BradefenInvoiceNumber { get; set; }

        /// <summary>
        /// Gets or sets TANSS inforamtion and invoice as PDF as byte[].
        /// </summary>
        [DataMember]
        public byte[] PDF { get; set; }
        
        /// <summary>
        /// Gets or sets the name of attached PDF file.
        /// </summary>
        [DataMember]
        public string PDFName { get; set; }

        /// <summary>
        /// Gets or sets the flag that holds if PDF is attached to invoice at TANSS side.
        /// </summary>
        [DataMember]
        public bool? PDFAttachedToInvoice { get; set; }
    }
}
