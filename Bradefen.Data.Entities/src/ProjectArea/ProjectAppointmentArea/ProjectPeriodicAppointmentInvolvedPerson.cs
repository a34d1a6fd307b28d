using System;

namespace Bradefen.Data.Entities.ProjectArea.ProjectAppointmentArea
{
    /// <summary>
    /// ProjectPeriodicAppointmentinvolvedPerson ist die einzelnen Mitarbeiter oder Kontaktperson des peridischen Termins
    /// </summary>
    [Serializable]
    public class ProjectPeriodicAppointmentInvolvedPerson : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     zugewiesenen periodische Termin
        /// </summary>
        public virtual ProjectPeriodicAppointment ProjectPeriodicAppointment { get; set; }

        /// <summary>
        ///     Status (Ja, Nein)
        /// </summary>
        public virtual StateEnum Status { get; set; }
    }
}
