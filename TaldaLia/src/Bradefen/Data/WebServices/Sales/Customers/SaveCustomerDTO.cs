/*
 * Reports the outcome of saving a customer: a Success flag, a Message, and the integer keys of the
 * customer, address and contact. The keys are non-nullable, so they are serialized even when
 * Success is false and stay 0 unless they are set.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class SaveCustomerDTO : BaseDTO
    {
        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int AddressI3D { get; set; }

        [DataMember]
        public int ContactI3D { get; set; }
    }
}
