/*
 * Map item grouping children by key, with a separate list of optional first-save GUIDs.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;

public class NetworkMapContainer : NetworkMapItem
{
    public IList<int> ChildrenI3Ds { get; set; }
    public IList<Guid?> FirstSaveChildrenGuids { get; set; }
}
