using System;

namespace Bradefen.Data.Entities.ProjectArea.ProjectPersonalArea
{
    /// <summary>
    /// ProjectEmployeeLoginGroup ist die Gruppenanmeldung.
    /// </summary>
    [Serializable]
    public class ProjectEmployeeLoginGroup : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Gruppenname des Anmeldes
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///     Kommentar
        /// </summary>
        public virtual string Comment { get; set; }

        /// <summary>
        ///     Status (Aktiv, Inhaktiv, Gesperrt)
        /// </summary>
        public virtual StateEnum Status { get; set; }
    }
}
