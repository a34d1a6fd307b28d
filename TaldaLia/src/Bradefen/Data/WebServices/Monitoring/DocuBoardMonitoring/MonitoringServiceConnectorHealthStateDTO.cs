/*
 * Health report for a service connector on a customer device, with its WCF address, port and port
 * access, a helpdesk description and a health state.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

[DataContract]
public partial class MonitoringServiceConnectorHealthStateDTO
{
    [DataMember]
    public int CustomerI3D { get; set; }

    /// <summary>
    /// Marked Obsolete, so code that uses it gets a compiler warning, yet it stays a DataMember and
    /// is still serialized; DeviceGuid is the nullable replacement.
    /// </summary>
    [Obsolete("DeviceId is deprecated, please use DeviceGuid instead.")]
    [DataMember]
    public virtual int DeviceId { get; set; }

    [DataMember]
    public Guid? DeviceGuid { get; set; }

    [DataMember]
    public string ServiceConnectorWcfUrl { get; set; }

    [DataMember]
    public virtual int PortNumber { get; set; }

    [DataMember]
    public virtual bool IsPortAccess { get; set; }

    [DataMember]
    public virtual string HelpdeskDescription { get; set; }

    [DataMember]
    public virtual ServiceConnectorHealthStateType HealthStateType { get; set; }
}
