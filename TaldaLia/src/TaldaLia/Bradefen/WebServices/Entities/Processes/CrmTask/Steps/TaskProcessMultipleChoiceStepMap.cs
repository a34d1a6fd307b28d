/*
 * Pairs the multiple-choice step's choice list and its per-choice connection flag with ids, and
 * names new steps "Entscheidung".
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps
{
    public class TaskProcessMultipleChoiceStepMap : ProcessStepMap<TaskProcessMultipleChoiceStepDTO>
    {
        public override string DefaultName { get => "Entscheidung"; }

        #region Question choices ids
        /// <summary>
        /// Id 0 holds the whole Choices list as one property, not one id per choice. Id 1 holds the
        /// GenerateConnectionsForEachChoice flag.
        /// </summary>
        private const int STEP_ID_QUESTION_CHOICES = 0;
        private const int STEP_ID_QUESTION_CHOICES_WIRE = 1;
        #endregion Question choices ids

        public TaskProcessMultipleChoiceStepMap()
        {
            Add(STEP_ID_QUESTION_CHOICES, f => f.Choices);
            Add(STEP_ID_QUESTION_CHOICES_WIRE, f => f.GenerateConnectionsForEachChoice);
        }
    }
}
