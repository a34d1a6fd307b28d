/*
 * Holds the customer-information section of a wizard: a free-text description and a list of
 * external contact persons. The list has no initializer, so it is null unless set.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea
{
    [DataContract]
    public class CustomerInformationDTO : BaseDTO
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public IList<ExternalContactPersonDTO> ExternalContactPersons { get; set; }

    }

}
