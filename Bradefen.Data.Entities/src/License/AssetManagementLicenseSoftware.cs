/*
 * Software entry with name, manufacturer and version text, linked to a license product through the
 * required ProductI3D key.
 */
using System;

namespace Bradefen.Data.Entities.License
{
    public class AssetManagementLicenseSoftware : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual string Manufacturer { get; set; }
        public virtual string Version { get; set; }
        public virtual int ProductI3D { get; set; }
    }
}
