/*
 * Registers the yes/no step's answer, category and comment with the ProcessStepMap base and gives
 * the step a default name.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
    /// <summary>
    /// Indexes 0-2 give the order of Answer, Category and Comment.
    /// </summary>
    public class SurveyProcessYesNoProcessStepMap : ProcessStepMap<SurveyProcessYesNoProcessStepDTO>
    {
        public override string DefaultName => "Frage";
            
        public SurveyProcessYesNoProcessStepMap()
        {
            // Answer is a nullable bool, so null stands for an unanswered question.
            this.Add(0, (f => f.Answer));
            
            this.Add(1, (f => f.Category));

            this.Add(2, (f => f.Comment));
        }
    }
}
