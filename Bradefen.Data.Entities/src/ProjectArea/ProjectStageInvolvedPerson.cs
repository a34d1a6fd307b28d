using System;

namespace Bradefen.Data.Entities.ProjectArea
{
    /// <summary>
    /// ProjectStageInvolvedPerson ist einzelne Mitarbeitern oder Kontakpersonen, die zu einer Phase gehören.
    /// </summary>
    [Serializable]
    public class ProjectStageInvolvedPerson : BaseTask
    {
        /// <summary>
        ///     I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Phasenangehörige Person akzeptiert False oder True
        /// </summary>
        public virtual AdviceEnum Advice { get; set; }

        /// <summary>
        ///     gehört zu welchen Phase
        /// </summary>
        public virtual ProjectStage ProjectStage { get; set; }

        /// <summary>
        ///     Typenschema für meldende Person
        /// </summary>
        public virtual PersonalTypeEnum PersonalType { get; set; }
    }
}
