/*
 * Registers six properties of the multiple-choice step DTO with the ProcessStepMap base, each
 * under a fixed index, and gives the step a default name.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
    /// <summary>
    /// Indexes 0-5 give the order of the mapped properties; Instructions is left out.
    /// </summary>
    public class SurveyProcessMultiChoiceProcessStepMap : ProcessStepMap<SurveyProcessMultiChoiceProcessStepDTO>
    {
        public override string DefaultName => "Multiple choice";
            
        public SurveyProcessMultiChoiceProcessStepMap()
        {
            this.Add(0, (f => f.Choices));

            this.Add(1, (f => f.GenerateConnectionsForEachChoice));

            this.Add(2, (f => f.MutliSelect));

            // Its values are positions in Choices, which is mapped at index 0.
            this.Add(3, (f => f.SelectedIndexes));

            this.Add(4, (f => f.Category));

            this.Add(5, (f => f.Comment));
        }
    }
}
