/*
 * Carries one ancestry entry: a short text, a full text and an integer Status. CustomerDTO nests
 * it as Ancestry.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class CustomerAncestryDTO : BaseDTO
    {
        [DataMember]
        public string ShortText { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public int Status { get; set; }
    }
}
