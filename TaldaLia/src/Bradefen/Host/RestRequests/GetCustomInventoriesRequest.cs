/*
 * Data contract selecting custom inventories by custom device category I3D and customer I3D.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetCustomInventoriesRequest
    {
        [DataMember]
        public int CustomDeviceCategoryI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }
    }
}
