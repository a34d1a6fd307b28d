/*
 * Serializable result for one customer, holding the customer's number and name, a success flag and
 * a text message.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.SpecialPrices
{
    [DataContract]
    public class CopyAccountSpecialPriceResult
    {
        [DataMember]
        public int CustomerNumber { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
