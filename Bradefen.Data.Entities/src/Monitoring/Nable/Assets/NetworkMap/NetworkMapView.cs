/*
 * Network map view for a customer holding its items, text, layout strategy, creator and creation
 * date, an optional last change stamp and preview bytes.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;

public class NetworkMapView : BaseEntity
{
    public IList<NetworkMapItem> Items { get; set; }
    public string Text { get; set; }
    public int CustomerI3D { get; set; }
    public string LayoutStrategy { get; set; }
    public int CreatedByEmployeeI3D { get; set; }
    public DateTime CreatedDate { get; set; }
    public int? ChangedByEmployeeI3D { get; set; }
    public DateTime? LastChangedDate { get; set; }
    public byte[] Preview { get; set; }
}
