/*
 * Map line between two devices given by key, each with an optional first-save GUID, plus waypoints
 * as points and arrow and connector type strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;

public class NetworkMapConnector : NetworkMapItem
{
    public int StartDeviceI3D { get; set; }
    public Guid? FirstSaveStartDeviceGuid { get; set; }
    public int EndDeviceI3D { get; set; }
    public Guid? FirstSaveEndDeviceGuid { get; set; }
    public IList<Point> Waypoints { get; set; }
    public string EndArrow { get; set; }
    public string ConnectorType { get; set; }
}
