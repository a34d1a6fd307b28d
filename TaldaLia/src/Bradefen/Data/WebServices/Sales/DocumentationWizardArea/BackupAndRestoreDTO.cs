/*
 * Wraps the list of backup entries that makes up the backup-and-restore section of a wizard. The
 * list is null unless a caller sets it.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea
{
    [DataContract]
    public class BackupAndRestoreDTO : BaseDTO
    {
        [DataMember]
        public IList<BackupDataDTO> Backups { get; set; }

    }

}
