using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Entities.WinGet
{
    /// <summary>
    /// Package entry whose fields mirror the service DTO of the same name.
    /// </summary>
    public class WinGetPackage : Entity
    {
        /// <summary>
        /// Versions starts empty, so a package with no known versions has an empty list rather than
        /// null.
        /// </summary>
        public WinGetPackage()
        {
            Versions = new List<WinGetPackageVersion>();
        }

        /// <summary>
        /// Corresponds to <see cref="Bradefen.Services.WinGet.DTO.WinGetPackage"/>.
        /// </summary>
        public virtual string PackageID { get; set; }

        /// <summary>
        /// Corresponds to <see cref="Bradefen.Services.WinGet.DTO.WinGetPackage"/>.
        /// </summary>
        public virtual string PackageName { get; set; }

        /// <summary>
        /// Corresponds to <see cref="Bradefen.Services.WinGet.DTO.WinGetPackage"/>.
        /// </summary>
        public virtual string Publisher { get; set; }

        /// <summary>
        /// Corresponds to <see cref="Bradefen.Services.WinGet.DTO.WinGetPackage"/>.
        /// </summary>
        public virtual string Author { get; set; }

        /// <summary>
        /// Corresponds to <see cref="Bradefen.Services.WinGet.DTO.WinGetPackage"/>.
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Corresponds to <see cref="Bradefen.Services.WinGet.DTO.WinGetPackage"/>.
        /// </summary>
        public virtual IList<WinGetPackageVersion> Versions { get; set; }
    }
}
