/*
 * Exposes only a customer name, which is virtual so that a derived class may override it.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CustomerArea
{
    [DataContract]
    public class CustomerSearchOverviewDTO : BaseDTO
    {
        [DataMember]
        public virtual string CustomerName { get; set; }
    }
}
