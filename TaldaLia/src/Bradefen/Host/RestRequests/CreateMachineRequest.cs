/*
 * Request body holding the machine data entries for the wizard given by WizardI3D.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Host.RestRequests
{
    public class CreateMachineRequest
    {
        public int WizardI3D { get; set; }
        public IList<MachineDataDTO> MachineData { get; set; }
    }
}
