using System;

namespace Bradefen.Data.Entities.ProjectArea
{
    /// <summary>
    /// ProjectTasks ist allgemeine Aufgabe
    /// </summary>
    [Serializable]
    public class ProjectTasks : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Name der allgemeinen Aufgabe
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///     Beschreibung zur Aufgabe
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        ///     Aufgabenstatus
        /// </summary>
        public virtual StateEnum Status { get; set; }

        /// <summary>
        ///     Typ der Aufgabe
        /// </summary>
        public virtual Types Type { get; set; }
    }
}
