/*
 * Adds a Data string to StoredScheduledTaskPreview; a full task is usable wherever a preview is
 * expected.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.ScheduledTask;

namespace Bradefen.Data.Entities.Monitoring.ScheduledTask
{
    public class StoredScheduledTask : StoredScheduledTaskPreview
    {
        public virtual string Data { get; set; }
    }
}
