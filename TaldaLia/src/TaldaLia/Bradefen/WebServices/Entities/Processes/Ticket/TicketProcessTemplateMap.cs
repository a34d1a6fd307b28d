/*
 * Lets ticket process templates use the change-status, forward-ticket and send-mail steps after
 * the four general steps, seven step types in all. It carries no INoGeneralDesicionStandardTool
 * marker.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.General;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket
{
    public class TicketProcessTemplateMap : ProcessMap<TicketProcessTemplateDTO>
    {
        public TicketProcessTemplateMap() : base(WorkflowProcessKind.TicketProcessTemplate)
        {

			AddStep<ChangeStatusProcessStepDTO>();
            AddStep<ForwardTicketProcessStepDTO>();
            AddStep<SendMailProcessStepDTO>();
        }
    }
}
