
namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    /// <summary>
    /// Represents a class that holds information about ntp data, which is used by a <see cref="DocumentationWizardData" />.
    /// </summary>
    public class NetworkStructureDataNTP : NetworkStructureData
    {
        /// <summary>
        /// Adds no members; the derived type alone marks the record as NTP.
        /// </summary>
        public NetworkStructureDataNTP() : base()
        {
        }
    }
}
