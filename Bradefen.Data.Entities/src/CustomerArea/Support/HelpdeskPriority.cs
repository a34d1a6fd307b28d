/*
 * Extends the shared priority fields with CreatedFrom and ChangedFrom as full Employee objects,
 * plus an SLA flag and a nullable deactivation flag.
 */
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskPriority : HelpdeskPriorityBase
    {
        #region Properties
        public virtual Employee CreatedFrom { get; set; }

        public virtual Employee ChangedFrom { get; set; }

        public virtual bool IsSLA { get; set; }

        public virtual bool? IsDeactivated { get; set; }
        #endregion
    }
}
