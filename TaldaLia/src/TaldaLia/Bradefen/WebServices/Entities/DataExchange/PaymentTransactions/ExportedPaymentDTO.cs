using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.PaymentTransactions
{
    /// <summary>
    /// An DTO class that contains xml string of exported payment.
    /// </summary>
    [DataContract]
    public class ExportedPaymentDTO
    {
        /// <summary>
        /// Gets or sets an xml string
        /// </summary>
        [DataMember]
        public string XMLString { get; set; }
    }
}
