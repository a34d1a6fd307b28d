/*
 * Data contract pairing one device, by DeviceI3D, with the ServiceWorkStatusType value to record
 * for its service work.
 */
using Bradefen.Data.WebServices.Monitoring;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Monitoring;

[DataContract(Name = nameof(UpdateAssetManagementDeviceServiceWorkStateRequest))]
public class UpdateAssetManagementDeviceServiceWorkStateRequest
{
    [DataMember]
    public int DeviceI3D { get; set; }
    [DataMember]
    public ServiceWorkStatusType ServiceWorkStatusType { get; set; }
}
