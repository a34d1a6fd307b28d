/*
 * Describes a campaign task step and gives each of its mapped properties a fixed numeric index in
 * the step map.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;
using Bradefen.Data.Entities.Services.Workflows;
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Campaign.Steps
{
    public class CampaignProcessTaskStepDTO : ProcessStepDTO
    {
        public CampaignProcessTaskStepDTO()
        {
            // Setting the kind here tags every new instance as a campaign task shape.
            Kind = WorkflowShapeKind.CampaignTask;
        }
        public int EmployeeI3D { get; set; }
        public string Color { get; set; }
        public int TaskProcessI3D { get; set; }
        /// <summary>
        /// Only TaskProcessI3D gets an index in the map below, and this object reference gets none.
        /// </summary>
        public ProcessDTO TaskProcess { get; set; }
        public DateTime Startdate { get; set; }
        public DateTime Enddate { get; set; }
        public DateTime Reminder { get; set; }
        public int TaskActivityI3D { get; set; }
    }

    public class CampaignProcessTaskStepMap : ProcessStepMap<CampaignProcessTaskStepDTO>
    {

        public override string DefaultName => "Aufgabe";

        public CampaignProcessTaskStepMap()
        {
            // Indexes run from 0 to 6 without gaps or repeats, and neither Kind nor TaskProcess is
            // given one.
            Add(0, f => f.EmployeeI3D);
            Add(1, f => f.Color);
            Add(2, f => f.TaskProcessI3D);
            Add(3, f => f.Startdate);
            Add(4, f => f.Enddate);
            Add(5, f => f.Reminder);
            Add(6, f => f.TaskActivityI3D);
        }
    }
}
