/*
 * Bundles two notification mails for an order, one for direct delivery and one for reduced
 * quantities, each described by its own recipient list, subject string and body object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class OrderNotificationMailsDTO
    {
        [DataMember]
        public List<global::Bradefen.Data.WebServices.Mail.MailRecipientDTO> DirectDeliveryMailReceiver { get; set; }

        [DataMember]
        public string DirectDeliveryMailSubject { get; set; }

        [DataMember]
        public global::Bradefen.Data.WebServices.Mail.MailBodyDTO DirectDeliveryMailBody { get; set; }

        /// <summary>
        /// The QuantityReduced members mirror the DirectDelivery trio member for member, with the
        /// same recipient and body types, so a consumer can handle both mails the same way.
        /// </summary>
        [DataMember]
        public List<global::Bradefen.Data.WebServices.Mail.MailRecipientDTO> QuantityReducedMailReceiver { get; set; }

        [DataMember]
        public string QuantityReducedMailSubject { get; set; }

        [DataMember]
        public global::Bradefen.Data.WebServices.Mail.MailBodyDTO QuantityReducedMailBody { get; set; }
    }
}
