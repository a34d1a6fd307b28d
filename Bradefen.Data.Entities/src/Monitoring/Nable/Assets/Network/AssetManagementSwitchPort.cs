/*
 * One port of a switch, tied by SwitchI3D, with a port number, an encoding string and a
 * SwitchPortSettings value.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Enumerations;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementSwitchPort : BaseEntity
{
    public virtual int SwitchI3D { get; set; }
    public virtual int PortID { get; set; }
    public virtual string PortEncoding { get; set; }
    public virtual SwitchPortSettings Type { get; set; }
}
