/*
 * Summarises a wizard for listing: its key and name, the address city, street and zip, and the
 * customer key and name, as flat fields in place of WizardDTO's nested sections.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea
{
    /// <summary>
    /// Unlike WizardDTO, it does not derive from BaseDTO.
    /// </summary>
    [DataContract]
    public class WizardPreviewDTO
    {
        [DataMember]
        public int WizardI3D { get; set; }

        [DataMember]
        public string WizardName { get; set; }

        [DataMember]
        public int AddressI3D { get; set; }

        [DataMember]
        public string AddressCity { get; set; }

        [DataMember]
        public string AddressStreet { get; set; }

        [DataMember]
        public string AddressZip { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }
    }

}
