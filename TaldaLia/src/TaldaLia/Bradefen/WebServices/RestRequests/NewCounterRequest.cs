/*
 * Request body with master data list and device click counter I3Ds, a price, a free count and an
 * optional purchase price.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class NewCounterRequest
    {
        [DataMember]
        public int MasterDataListI3D { get; set; }
        [DataMember]
        public int DeviceClickCounterI3D { get; set; }
        [DataMember]
        public decimal Price { get; set; }
        [DataMember]
        public int FreeCount { get; set; }
        /// <summary>
        /// Nullable, unlike Price, so it can be left out of the body.
        /// </summary>
        [DataMember]
        public decimal? PurchsePrice { get; set; }
    }
}
