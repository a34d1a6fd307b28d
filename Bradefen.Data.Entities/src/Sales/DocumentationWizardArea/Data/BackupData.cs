/*
 * Describes one backup entry by name, description, time, software and medium strings, a
 * BackupFrequency, and Template, the BackupAndRestore section holding it. Time is plain text, not
 * a DateTime.
 */
namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class BackupData : BaseEntity
    {
        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string Time { get; set; }

        public virtual BackupFrequency Frequency { get; set; }

        public virtual BackupAndRestore Template { get; set; }

        public virtual string Software { get; set; }

        public virtual string Medium { get; set; }
    }
}
