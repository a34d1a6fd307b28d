/*
 * Returns the outcome of ordering a cart: the order's I3D and number, plus a list of mail
 * recipient strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class OrderCartResultDTO
    {
        [DataMember]
        public int OrderI3D { get; set; }

        [DataMember]
        public int OrderNumber { get; set; }

        [DataMember]
        public List<string> MailRecipients { get; set; }
    }
}
