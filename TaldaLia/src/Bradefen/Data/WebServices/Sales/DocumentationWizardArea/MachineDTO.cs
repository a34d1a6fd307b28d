/*
 * Wraps the list of machines that makes up the machine section of a wizard. The list is null
 * unless set.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea
{
    [DataContract]
    public class MachineDTO : BaseDTO
    {
        [DataMember]
        public IList<MachineDataDTO> Machines { get; set; }

    }

}
