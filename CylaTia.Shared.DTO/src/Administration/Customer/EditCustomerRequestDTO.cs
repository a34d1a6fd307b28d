/*
 * Carries the same fields as a create request plus the Id of the customer to edit.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.Customer
{
    [DataContract]
    public class EditCustomerRequestDTO : CreateCustomerRequestDTO
    {
        [DataMember]
        public long Id { get; set; }
    }
}
