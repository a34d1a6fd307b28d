/*
 * Groups backup entries under one Wizard; the constructor starts Backups as an empty list, and
 * each BackupData points back through Template.
 */
using Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea
{
    public class BackupAndRestore : BaseEntity
    {
        public BackupAndRestore()
        {
            Backups = new List<Data.BackupData>();
        }

        public virtual Wizard Wizard { get; set; }
        public virtual IList<Data.BackupData> Backups { get; set; }
    }
}
