/*
 * Data contract whose only member is an AssetManagementDeviceOverviewFilter for the device
 * overview query.
 */
using Bradefen.BusinessLogic.DocuBoard;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetAssetManagementDevicesOverviewsDevicesOverViewRequest
    {
        [DataMember]
        public AssetManagementDeviceOverviewFilter Filter { get; set; }
    }
}
