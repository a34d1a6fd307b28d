/*
 * Workflow process kinds numbered 1 to 7; no member has 0, the default value.
 */
namespace Bradefen.Data.Entities.Services.Workflows
{
	public enum WorkflowProcessKind
	{
		MailScanner = 1,
		TicketProcess = 2,
		TicketProcessTemplate = 3,
		SurveyProcess = 4,
		SurveyProcessTemplate = 5,
		CampaignProcess = 6,
		TaskProcess = 7
	}
}
