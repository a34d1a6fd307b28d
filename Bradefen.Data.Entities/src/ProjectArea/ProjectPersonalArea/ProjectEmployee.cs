using System;

namespace Bradefen.Data.Entities.ProjectArea.ProjectPersonalArea
{
    /// <summary>
    /// ProjectEmployee ist der Verantwortliche, die an ein Project angehört
    /// </summary>
    [Serializable]
    public class ProjectEmployee : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Vorname des Mitarbeiters
        /// </summary>
        public virtual string Firstname { get; set; }

        /// <summary>
        ///     Nachname des Mitarbeiters
        /// </summary>
        public virtual string Surname { get; set; }

        /// <summary>
        ///     Status (Ja, Nein,...)
        /// </summary>
        public virtual StateEnum Status { get; set; }
    }
}
