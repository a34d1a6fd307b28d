/*
 * Holds one excluded range of a DHCP entry as start and end strings, which are stored without
 * parsing.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public class NetworkStructureDataExcludedIPDTO : BaseDTO
    {
        [DataMember]
        public string Start { get; set; }

        [DataMember]
        public string End { get; set; }

    }

}
