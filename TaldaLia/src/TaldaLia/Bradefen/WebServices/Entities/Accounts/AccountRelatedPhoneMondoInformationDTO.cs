/*
 * Combines account counts, one address contact, and an account search item into a single reply
 * object; any of the three may be null.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Accounts;
using Bradefen.Data.WebServices.Sales.Customers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class AccountRelatedPhoneMondoInformationDTO
    {
        [DataMember]
        public AccountRelatedInformationDTO AccountInformation { get; set; }
        [DataMember]
        public AddressContactDTO ContactInformation { get; set; }
        [DataMember]
        public AccountSearchItemDTO Account { get; set; }
    }
}
