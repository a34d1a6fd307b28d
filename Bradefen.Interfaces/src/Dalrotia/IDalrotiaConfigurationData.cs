namespace Bradefen.Interfaces.Dalrotia {
    /// <summary>
    /// Dalrotia remote configuration data access (Dalrotia connect).
    /// </summary>
    public interface IDalrotiaConfigurationData {
        /// <summary>
        /// Key of the remote configuration record.
        /// </summary>
        int ConfigurationI3D { get; set; }
    }
}
