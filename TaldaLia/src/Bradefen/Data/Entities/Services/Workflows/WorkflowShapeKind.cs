/*
 * Workflow shape kinds numbered 1 to 32 without gaps; no member is 0, so a default value names no
 * shape.
 */
namespace Bradefen.Data.Entities.Services.Workflows
{
	public enum WorkflowShapeKind
	{
		MailScannerEmail = 1,
		MailScannerAnalysis = 2,
		MailScannerHelpdesk = 3,
		MailScannerMessage = 4,
		MailScannerDecision = 5,
		MailScannerProcess = 6,
		MailScannerOutlook = 7,
		MailScannerExit = 8,
		TicketProcessForwardTicket = 9,
		TicketProcessSendMail = 10,
		TicketProcessChangeStatus = 11,
		GeneralDecision = 12,
		GeneralStart = 13,
		GeneralEnd = 14,
		GeneralNoAction = 15,
		SurveyProcessFreeText = 16,
		SurveyProcessMultiChoice = 17,
		SurveyProcessScale = 18,
		SurveyProcessSettings = 19,
		SurveyProcessYesNo = 20,
		TaskProcessAppointment = 21,
		TaskProcessCreateHelpdesk = 22,
		TaskProcessCreateOffer = 23,
		TaskProcessPhoneCall = 24,
		TaskProcessSendMail = 25,
		TaskProcessStartSurvey = 26,
		/// <summary>
		/// Name prefixes don't follow number order: MailScanner (27) and CampaignTask (28) sit
		/// inside the TaskProcess block, which resumes at 29.
		/// </summary>
		MailScanner = 27,
		CampaignTask = 28,
		TaskProcessMultipleChoice = 29,
		TaskProcessCreateOrder = 30,
		TaskProcessEndCampaignProcess = 31,
		SurveyProcessSubprocess = 32
	}
}
