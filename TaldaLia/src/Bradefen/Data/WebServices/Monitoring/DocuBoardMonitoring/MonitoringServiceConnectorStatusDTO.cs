/*
 * Running state of a customer's service connector device, with separate flags for the connector,
 * its WCF part and its updater, plus a service type.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

using TaldaLia.Bradefen.WebServices.Entities;

[DataContract]
public partial class MonitoringServiceConnectorStatusDTO : BaseDTO
{
    [DataMember]
    public int CustomerI3D { get; set; }

    [DataMember]
    public string ServiceConnectorDeviceName { get; set; }

    /// <summary>
    /// ServiceType is a plain int, not an enum.
    /// </summary>
    [DataMember]
    public int ServiceType { get; set; }

    [DataMember]
    public bool IsServiceConnectorRunning { get; set; }

    [DataMember]
    public bool IsServiceConnectorWcfRunning { get; set; }

    [DataMember]
    public bool IsServiceConnectorUpdaterRunning { get; set; }
}
