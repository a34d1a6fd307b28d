/*
 * Pairs the send-mail step's delay window and template id list with ids, and names new steps
 * "Email senden".
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps
{
    public class TaskProcessSendMailStepMap : ProcessStepMap<TaskProcessSendMailStepDTO>
    {
        public override string DefaultName { get => "Email senden"; }

        #region Delayed step properties ids
        private const int STEP_ID_DELAY_END = 0;
        private const int STEP_ID_DELAY_START = 1;
        /// <summary>
        /// The template ids take 2, after the two delay ids that all delayed step maps share. A new
        /// property would need a fresh number such as 3.
        /// </summary>
        private const int STEP_ID_MAIL_TEMPLATE_IDS = 2;
        #endregion Delayed step properties ids

        public TaskProcessSendMailStepMap()
        {
            Add(STEP_ID_DELAY_END, f => f.DelayEnd);
            Add(STEP_ID_DELAY_START, f => f.DelayStart);
            Add(STEP_ID_MAIL_TEMPLATE_IDS, f => f.MailTemplateIds);
        }
    }
}
