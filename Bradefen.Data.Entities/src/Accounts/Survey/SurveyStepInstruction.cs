namespace Bradefen.Data.Entities.Accounts.Survey
{
    /// <summary>
    /// Kind decides which of the ScaleKind, MultiChoiceKind and YesNoKind fields are meant, but
    /// every record stores all of them. Kind and DestinationKind are plain ints with no type check,
    /// and nothing here checks that ScaleKindMin is at most ScaleKindMax.
    /// </summary>
    public class SurveyStepInstruction : BaseEntity
    {
        /// <summary>
        /// Not nullable, so every instruction names a step.
        /// </summary>
        public virtual int StepI3D { get; set; }
        public virtual string RichText { get; set; }

        /// <summary>
        /// 1: to respondent, 2: separate email address, 3: into crm activity
        /// </summary>
        public virtual int DestinationKind { get; set; }

        /// <summary>
        /// if DestinationKind is set to 2, the email destination is stored here
        /// </summary>
        public virtual string DestinationEmail { get; set; }

        /// <summary>
        /// the repsond kind (see SurveyStepInstructionRespondKindNumeric)
        /// </summary>
        public virtual int Kind { get; set; }

        /// <summary>
        /// in ScaleKind response kind, this is the scale minimum
        /// </summary>
        public virtual int ScaleKindMin { get; set; }

        /// <summary>
        /// in ScaleKind response kind, this is the scale maximum
        /// </summary>
        public virtual int ScaleKindMax { get; set; }

        /// <summary>
        /// in MultiChoiceKind reponse kind, this is the text of the single choice
        /// </summary>
        public virtual string MutliChoiceKindChoiceText { get; set; }

        /// <summary>
        /// in YesNo kind response kind, this is the default choice
        /// </summary>
        public virtual bool YesNoKindYes { get; set; }

        /// <summary>
        /// The employee that creates this instruction
        /// </summary>
        public virtual int CreatedByI3D { get; set; }
    }
}
