
namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    /// <summary>
    /// Represents a class that holds information about dns data, which is used by a <see cref="DocumentationWizardData" />.
    /// </summary>
    public class NetworkStructureDataDNS : NetworkStructureData
    {
        /// <summary>
        /// Adds no members; the derived type alone marks the record as DNS.
        /// </summary>
        public NetworkStructureDataDNS() : base()
        {
        }
    }
}
