/*
 * Manufacturer and model pair with the driver versions linked to it, the opposite side of the
 * version's Models list.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;

public class AssetManagementDriverDepotModel : BaseEntity
{
    public virtual string Manufacturer { get; set; }
    public virtual string Model { get; set; }
    public virtual IList<AssetManagementDriverDepotDriverVersion> Versions { get; set; }
}
