using System;

namespace Bradefen.Data.Entities.ProjectArea.ProjectAppointmentArea
{
    /// <summary>
    /// ProjectPeriodicAppointment ist der periodische Termin im Projekt und gehört zu einen Projekt.
    /// </summary>
    [Serializable]
    public class ProjectPeriodicAppointment : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Beschreibung des Termins
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        ///     Intervall
        /// </summary>
        public virtual int Intervall { get; set; }
    }
}
