/*
 * Describes one external contact person of a customer: company, first name, name, phone, e-mail
 * and department, all stored as strings.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    /// <summary>
    /// Elements of CustomerInformationDTO.ExternalContactPersons.
    /// </summary>
    [DataContract]
    public class ExternalContactPersonDTO : BaseDTO
    {
        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string Department { get; set; }

    }

}
