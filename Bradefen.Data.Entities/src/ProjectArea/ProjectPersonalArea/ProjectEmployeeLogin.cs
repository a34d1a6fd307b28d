using System;

namespace Bradefen.Data.Entities.ProjectArea.ProjectPersonalArea
{
    /// <summary>
    /// ProjectEmployeeLogin ist die Anmeldung des Mitarbeiters
    /// </summary>
    [Serializable]
    public class ProjectEmployeeLogin : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Name des Anmeldes
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///     zugewiesener Mitarbeiter
        /// </summary>
        public virtual ProjectEmployee ProjectEmployee { get; set; }
    }
}
