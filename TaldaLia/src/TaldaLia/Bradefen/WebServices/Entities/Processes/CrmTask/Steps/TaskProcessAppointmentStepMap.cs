/*
 * Pairs the appointment step's two delay properties with numeric ids, and names new steps
 * "Termin".
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps
{
    public class TaskProcessAppointmentStepMap : ProcessStepMap<TaskProcessAppointmentStepDTO>
    {
        public override string DefaultName { get => "Termin"; }

        #region Delayed step properties ids
        /// <summary>
        /// The ids only need to be unique within this map, so 0 and 1 appear again in every delayed
        /// step map. DelayEnd gets 0 and DelayStart gets 1, the reverse of the order they are
        /// declared in.
        /// </summary>
        private const int STEP_ID_DELAY_END = 0;
        private const int STEP_ID_DELAY_START = 1;
        #endregion Delayed step properties ids

        public TaskProcessAppointmentStepMap()
        {
            Add(STEP_ID_DELAY_END, f => f.DelayEnd);
            Add(STEP_ID_DELAY_START, f => f.DelayStart);
        }
    }
}
