/*
 * All three selectors are nullable: the rating integer, the customer integer and the object kind
 * may each be null.
 */
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    public class LoadAssetManagementDeviceRatingRequest
    {
        public int? I3D { get; set; }
        public int? CustomerI3D { get; set; }
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
    }
}
