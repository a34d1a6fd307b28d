/*
 * Request body with an OrderI3D and the list of OrderItemI3Ds to update for timer billing; the
 * list may be null or empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class UpdateOrderItemsForTimerBillingRequest {

        [DataMember]
        public int OrderI3D { get; set; }
        [DataMember]
        public List<int> OrderItemI3Ds { get; set; }
    }
}
