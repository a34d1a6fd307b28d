using System;

namespace Bradefen.Data.Entities.ProjectArea.ProjectPersonalArea
{
    /// <summary>
    /// ProjectContactPerson ist die Kontaktperson, die an Project angehört
    /// </summary>
    [Serializable]
    public class ProjectContactPerson : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Name der Kontaktperson
        /// </summary>
        public virtual string ContactPersonName { get; set; }

        /// <summary>
        ///     Position im Unternehmen
        /// </summary>
        public virtual string Position { get; set; }
    }
}
