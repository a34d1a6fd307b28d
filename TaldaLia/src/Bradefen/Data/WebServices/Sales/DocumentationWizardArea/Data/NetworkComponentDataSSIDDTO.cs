/*
 * Holds one SSID name, as an element of an access point's SSIDs list.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public class NetworkComponentDataSSIDDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

    }

}
