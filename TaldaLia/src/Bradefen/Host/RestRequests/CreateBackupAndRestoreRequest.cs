/*
 * Request body holding the backup data entries for the wizard given by WizardI3D.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Host.RestRequests
{
    public class CreateBackupAndRestoreRequest
    {
        public int WizardI3D { get; set; }
        public IList<BackupDataDTO> BackupData { get; set; }
    }
}
