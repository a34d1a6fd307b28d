using System;

namespace Bradefen.Data.Entities.ProjectArea
{
    /// <summary>
    /// ProjectStage ist die Phase, die an Project angehört.
    /// </summary>
    [Serializable]
    public class ProjectStage : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Name der Phase
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///     Beschreibung der Phase
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        ///     Phasenstatus (Offen, Überfällig, geschlossen)
        /// </summary>
        public virtual StateEnum Status { get; set; }

        /// <summary>
        ///     gehört zu welchen Projekt
        /// </summary>
        public virtual ProjectTasks Project { get; set; }

        /// <summary>
        ///     vorherige Phase
        /// </summary>
        public virtual ProjectStage LastProjectStage { get; set; }
    }
}
