/*
 * A link row from an AssetManagementProcess to one object, identified by the pair of ObjectKind
 * and the long ObjectI3D.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Monitoring.Processes
{
    public class AssetManagementProcessToAsset : BaseEntity
    {
        public virtual AssetManagementProcess Process { get; set; }

        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

        public virtual long ObjectI3D { get; set; }
    }
}
