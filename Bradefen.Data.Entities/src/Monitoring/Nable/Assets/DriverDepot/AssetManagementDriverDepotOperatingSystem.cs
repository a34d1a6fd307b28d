/*
 * Operating system name and architecture with its linked driver versions; IsReadOnly is a plain
 * flag that this type does not enforce.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;

public class AssetManagementDriverDepotOperatingSystem : BaseEntity
{
    public virtual string Name { get; set; }
    public virtual string Architecture { get; set; }
    public virtual bool IsReadOnly { get; set; }
    public virtual IList<AssetManagementDriverDepotDriverVersion> Versions { get; set; }
}
