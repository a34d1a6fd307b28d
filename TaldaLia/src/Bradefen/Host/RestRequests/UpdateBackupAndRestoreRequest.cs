/*
 * Request body pairing a BackupAndRestoreI3D with the BackupDataDTO list to store for it; no
 * DataContract or DataMember attributes are applied here.
 */
using System.Collections.Generic;
using System.ServiceModel.Web;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    public class UpdateBackupAndRestoreRequest {

        public int BackupAndRestoreI3D { get; set; }
        public IList<BackupDataDTO> BackupData { get; set; }
    }
}
