/*
 * Data contract naming one device and one AssetManagementCheckEnumValue check type, with
 * IsExecutionStart telling whether this message marks the start of an execution or not.
 */
using Bradefen.Data.WebServices.Monitoring;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Monitoring;

[DataContract(Name = nameof(UpdateAssetManagementCrawlerConfigurationExecutionStateRequest))]
public class UpdateAssetManagementCrawlerConfigurationExecutionStateRequest
{
    [DataMember]
    public int DeviceI3D { get; set; }
    [DataMember]
    public AssetManagementCheckEnumValue CheckType { get; set; }
    [DataMember]
    public bool IsExecutionStart { get; set; }
}
