/*
 * Adds a share, a subnet and a name to the network-component base for a printer entry.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public class NetworkComponentDataPrinterDTO : NetworkComponentDataDTO
    {
        [DataMember]
        public string Share { get; set; }

        [DataMember]
        public string Subnet { get; set; }

        /// <summary>
        /// Name is separate from the inherited Description.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

    }

}
