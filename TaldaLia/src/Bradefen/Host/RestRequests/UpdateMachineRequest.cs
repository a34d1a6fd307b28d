/*
 * Request body pairing a MachineI3D with the list of MachineDataDTO entries to store for that
 * machine.
 */
using System.Collections.Generic;
using System.ServiceModel.Web;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    public class UpdateMachineRequest {

        public int MachineI3D { get; set; }
        public IList<MachineDataDTO> MachineData { get; set; }
    }
}
