namespace Bradefen.Office.Client.Data.Entities.WinGet
{
    /// <summary>
    /// Describes an available version for a WingGetPackage.
    /// </summary>
    public class WinGetPackageVersion : Entity
    {
        /// <summary>
        /// Parameterless constructor leaves Version null until it is set.
        /// </summary>
        public WinGetPackageVersion()
        {
        }

        /// <summary>
        /// The version number.
        /// </summary>
        public virtual string Version { get; set; }
    }
}
