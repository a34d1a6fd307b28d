/*
 * Sends a classification's Name and integer State. Both properties are virtual, so a derived class
 * can override the accessors and keep the same member names.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class CustomerClassificationDTO : BaseDTO
    {
        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int State { get; set; }
    }
}
