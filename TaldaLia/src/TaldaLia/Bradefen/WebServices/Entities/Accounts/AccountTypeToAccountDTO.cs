/*
 * Pairs an account type with optional customer and supplier data blocks for that type on one
 * account.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class AccountTypeToAccountDTO : BaseDTO
    {
        [DataMember]
        public AccountTypeDTO AccountType { get; set; }

        /// <summary>
        /// The customer and supplier blocks are separate references, and either or both can be
        /// null.
        /// </summary>
        [DataMember]
        public AccountCustomerDTO CustomerData { get; set; }

        [DataMember]
        public AccountSupplierDTO SupplierData { get; set; }
    }
}
