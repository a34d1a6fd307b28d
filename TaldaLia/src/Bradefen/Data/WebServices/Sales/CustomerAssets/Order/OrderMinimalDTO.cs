/*
 * Smallest order contract, carrying only the order Number and the owning CustomerI3D on top of
 * BaseDTO.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Order
{
    [DataContract]
    public class OrderMinimalDTO : BaseDTO
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }
    }
}
