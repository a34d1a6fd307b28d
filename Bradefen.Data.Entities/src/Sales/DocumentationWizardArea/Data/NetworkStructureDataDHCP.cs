using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    /// <summary>
    /// Represents a class that holds information about dhcp data, which is used by a <see cref="DocumentationWizardData" />.
    /// </summary>
    public class NetworkStructureDataDHCP : NetworkStructureData
    {
        /// <summary>
        /// After the base constructor, both IPs and ExcludedIPs start as empty lists.
        /// </summary>
        public NetworkStructureDataDHCP() : base()
        {
            ExcludedIPs = new List<NetworkStructureDataExcludedIP>();
        }
        /// <summary>
        /// Each entry is a Start to End range kept as strings, with no check that Start comes
        /// before End.
        /// </summary>
        public virtual IList<NetworkStructureDataExcludedIP> ExcludedIPs { get; set; }
    }
}
