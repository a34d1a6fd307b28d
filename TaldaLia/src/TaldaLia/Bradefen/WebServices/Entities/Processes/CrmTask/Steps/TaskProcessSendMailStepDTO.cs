/*
 * Describes the send-mail step of a task process. It carries the delay window and a list of mail
 * template ids, and the constructor sets only Kind.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.General;
using System;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps
{
    public class TaskProcessSendMailStepDTO : ProcessStepDTO, ITimeDelayedProcessStep
    {
        #region Delayed start
        public DateTime DelayStart { get; set; }
        public DateTime? DelayEnd { get; set; }
        #endregion Delayed start

        /// <summary>
        /// The list is not initialised, so it is null until assigned. It holds template ids, not
        /// the templates themselves.
        /// </summary>
        public List<int> MailTemplateIds { get; set; }

        public TaskProcessSendMailStepDTO()
        {
            Kind = WorkflowShapeKind.TaskProcessSendMail;
        }
    }
}
