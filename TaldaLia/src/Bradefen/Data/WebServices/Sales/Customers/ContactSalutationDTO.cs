/*
 * Pairs a salutation with its letter salutation as a two-string data contract derived from
 * BaseDTO.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class ContactSalutationDTO : BaseDTO
    {
        [DataMember]
        public string Salutation { get; set; }

        [DataMember]
        public string LetterSalutation { get; set; }
    }
}
