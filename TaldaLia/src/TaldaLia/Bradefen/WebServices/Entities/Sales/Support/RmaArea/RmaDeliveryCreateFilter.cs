/*
 * Holds the inputs for creating an RMA delivery: the RMA's RmaI3D, a list of its article keys, a
 * ZeroArticlePrice flag and the target RmaArticleState.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.CustomerArea;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea
{
    [DataContract]
    public class RmaDeliveryCreateFilter
    {
        [DataMember]
        public int RmaI3D { get; set; }

        [DataMember]
        public List<int> RmaArticlesI3D { get; set; }

        [DataMember]
        public bool ZeroArticlePrice { get; set; }

        [DataMember]
        public RmaArticleState DeliveryState { get; set; }
    }
}
