/*
 * Holds five serializable keyword strings, one each for offers, orders, delivery lists, invoices
 * and helpdesk; all are data members and are null unless set.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Mail
{
    [DataContract()]
    public class MailTrackingDTO
    {
        [DataMember()]
        public String OfferKeyword { get; set; }

        [DataMember()]
        public String OrderKeyword { get; set; }

        [DataMember()]
        public String DeliveryListKeyword { get; set; }

        [DataMember()]
        public String InvoiceKeyword { get; set; }

        [DataMember()]
        public String HelpdeskKeyword { get; set; }
    }
}
