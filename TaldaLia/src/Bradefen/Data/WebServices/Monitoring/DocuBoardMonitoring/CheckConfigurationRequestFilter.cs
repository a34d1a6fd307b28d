/*
 * Filter contract that selects check configuration by customer, a list of templates, device and a
 * process flag. Every member is a DataMember, so all of them travel over the wire.
 */
using Bradefen.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

[DataContract]
public partial class CheckConfigurationRequestFilter
{
    [DataMember]
    public virtual int CustomerI3D { get; set; }

    [DataMember]
    public virtual IList<int> TemplateI3Ds { get; set; }

    [DataMember]
    public virtual int IsManualProcess { get; set; }

    [DataMember]
    public virtual int DeviceI3D { get; set; }

    [DataMember]
    public virtual string DeviceClass { get; set; }

    /// <summary>
    /// Kept apart from the single DeviceI3D, and both can be sent at once.
    /// </summary>
    [DataMember]
    public virtual IList<int> DeviceI3DList { get; set; }
}
