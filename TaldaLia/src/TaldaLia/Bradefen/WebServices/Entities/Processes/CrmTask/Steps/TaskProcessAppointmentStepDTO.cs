/*
 * Describes the appointment step of a task process. The constructor fixes Kind to the appointment
 * shape and starts the delay window that ITimeDelayedProcessStep requires.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.General;
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps
{
    public class TaskProcessAppointmentStepDTO : ProcessStepDTO, ITimeDelayedProcessStep
    {
        #region Delayed start
        public DateTime DelayStart { get; set; }
        public DateTime? DelayEnd { get; set; }
        #endregion Delayed start

        public TaskProcessAppointmentStepDTO()
        {
            Kind = WorkflowShapeKind.TaskProcessAppointment;
            // This is the only delayed task step here whose constructor sets DelayStart. The
            // others keep DateTime.MinValue until a value is assigned.
            DelayStart = DateTime.Now;
        }
    }
}
