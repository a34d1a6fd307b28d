/*
 * Data contract for moving a list of devices to NewCustomerI3D, optionally to a
 * NewCustomerSiteI3D, with an IgnoreWarning flag sent alongside.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.DeviceManagement;

[DataContract(Name = nameof(MoveDevicesToDifferentCustomerRequest))]
public class MoveDevicesToDifferentCustomerRequest
{
    [DataMember]
    public bool IgnoreWarning { get; set; }
    [DataMember]
    public List<int> DeviceI3Ds { get; set; }
    [DataMember]
    public int NewCustomerI3D { get; set; }
    /// <summary>
    /// Nullable, so a move can name a customer without naming any of its sites.
    /// </summary>
    [DataMember]
    public int? NewCustomerSiteI3D { get; set; }
}
