using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    /// <summary>
    /// Links a history entry to one receiving employee and its to-do.
    /// </summary>
    [Serializable]
    public class HelpdeskHistoryReceiver : PersistedEntity
    {
        #region Properties
        public virtual int I3D { get; set; }

        public virtual HelpdeskHistory HelpdeskHistory { get; set; }

        public virtual Employee Employee { get; set; }

        public virtual int TodoI3D { get; set; }
        #endregion
    }
}
