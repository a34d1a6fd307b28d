/*
 * WinGet package catalogue. WinGetPackage holds id, name, publisher, author, description, an
 * Available flag and its list of versions, and each WinGetPackageVersion links back to its package
 * through PackageI3D.
 */
using Bradefen.Data.Entities;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.WinGet
{
    public class WinGetPackage : BaseEntity
    {
        public virtual string PackageID { get; set; }
        public virtual string PackageName { get; set; }
        public virtual string Publisher { get; set; }
        public virtual string Author { get; set; }
        public virtual string Description { get; set; }
        public virtual bool Available { get; set; }
        public virtual IList<WinGetPackageVersion> Versions { get; set; }
    }

    public class WinGetPackageVersion : BaseEntity
    {
        public virtual int PackageI3D { get; set; }
        public virtual string Version { get; set; }
    }
}
