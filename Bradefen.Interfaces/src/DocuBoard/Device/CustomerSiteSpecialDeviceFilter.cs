/*
 * Serializable criteria for special devices at customer sites: lists of customer, site and device
 * ids and of roles, plus IncludeDefaultCustomerSite and OnlyOwn flags that both default to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device;

[DataContract]
public class CustomerSiteSpecialDeviceFilter
{
    [DataMember]
    public List<int> CustomerI3Ds { get; set; }

    [DataMember]
    public List<int> CustomerSiteI3Ds { get; set; }

    [DataMember]
    public bool IncludeDefaultCustomerSite { get; set; }

    [DataMember]
    public List<int> DeviceI3Ds { get; set; }

    [DataMember]
    public List<CustomerSiteSpecialDeviceRole> Roles { get; set; }

    [DataMember]
    public bool OnlyOwn { get; set; }
}
