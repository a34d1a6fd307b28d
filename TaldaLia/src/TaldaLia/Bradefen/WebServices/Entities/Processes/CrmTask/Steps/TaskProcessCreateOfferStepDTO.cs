/*
 * Describes the step that creates an offer in a task process. It carries the delay window of
 * ITimeDelayedProcessStep, and the constructor sets only Kind.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.General;
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps
{
    public class TaskProcessCreateOfferStepDTO : ProcessStepDTO, ITimeDelayedProcessStep
    {
        #region Delayed start
        /// <summary>
        /// With no initialiser, DelayStart defaults to DateTime.MinValue, while the nullable
        /// DelayEnd defaults to null.
        /// </summary>
        public DateTime DelayStart { get; set; }
        public DateTime? DelayEnd { get; set; }
        #endregion Delayed start

        public TaskProcessCreateOfferStepDTO()
        {
            Kind = WorkflowShapeKind.TaskProcessCreateOffer;
        }
    }
}
