/*
 * Pairs the phone call step's delay properties with ids and names new steps "Telefonat".
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps
{
    public class TaskProcessPhoneCallStepMap : ProcessStepMap<TaskProcessPhoneCallStepDTO>
    {
        public override string DefaultName { get => "Telefonat"; }

        #region Delayed step properties ids
        /// <summary>
        /// This follows the common delayed-map numbering: DelayEnd is 0 and DelayStart is 1.
        /// </summary>
        private const int STEP_ID_DELAY_END = 0;
        private const int STEP_ID_DELAY_START = 1;
        #endregion Delayed step properties ids

        public TaskProcessPhoneCallStepMap()
        {
            Add(STEP_ID_DELAY_END, f => f.DelayEnd);
            Add(STEP_ID_DELAY_START, f => f.DelayStart);
        }
    }
}
