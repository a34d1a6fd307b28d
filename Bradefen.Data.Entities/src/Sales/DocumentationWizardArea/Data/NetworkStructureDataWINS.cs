

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    /// <summary>
    /// Represents a class that holds information about wins data, which is used by a <see cref="DocumentationWizardData" />.
    /// </summary>
    public class NetworkStructureDataWINS : NetworkStructureData
    {
        /// <summary>
        /// Adds no members; the derived type alone marks the record as WINS.
        /// </summary>
        public NetworkStructureDataWINS() : base()
        {
        }
    }
}
