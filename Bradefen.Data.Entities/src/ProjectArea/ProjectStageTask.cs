using System;

namespace Bradefen.Data.Entities.ProjectArea
{
    /// <summary>
    /// ProjectStageTask ist die Aufgabe, die zu einer Phase gehört.
    /// </summary>
    [Serializable]
    public class ProjectStageTask : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Name der Aufgabe
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///     Beschreibung der Aufgabe
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        ///     Aufgabenstatus (Offen, Überfällig, geschlossen)
        /// </summary>
        public virtual StateEnum Status { get; set; }

        /// <summary>
        ///     gehört zu welchen Projekt
        /// </summary>
        public virtual ProjectTasks Project { get; set; }

        /// <summary>
        ///     gehört zu welchen Phase
        /// </summary>
        public virtual ProjectStage ProjectStage { get; set; }
    }
}
