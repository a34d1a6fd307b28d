/*
 * Serializable filter for a device overview: customer, a paging flag with page number and page
 * size, sort direction, a device name search text and an optional device key list. No ranges are
 * checked here, so a zero or negative page value passes through as set.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Device;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper;

[DataContract]
public class AssetManagementDevicesOverviewFilter
{
    [DataMember]
    public int CustomerI3D { get; set; }
    [DataMember]
    public bool IsPaging { get; set; }
    [DataMember]
    public int Page { get; set; }
    [DataMember]
    public int EntriesPerPage { get; set; }
    [DataMember]
    public bool SortDescending { get; set; }
    [DataMember]
    public string DeviceNameSearchText { get; set; }
    [DataMember]
    public IList<int> DeviceI3Ds { get; set; }
}
