/*
 * Pairs a ShortText with a LongText as a simple two-text data contract derived from BaseDTO.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class SalesControllingDTO : BaseDTO
    {
        [DataMember]
        public string ShortText { get; set; }

        [DataMember]
        public string LongText { get; set; }
    }
}
