namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
	/// <summary>
	/// Numbers are explicit and have gaps, since 10 to 12 are not assigned. ExpectedMails has no
	/// number of its own, so it takes 35, one above Timerecord. Moving it, or adding a member
	/// before it without a number, changes that value. ScanReceipt is fixed at 41, which leaves 36
	/// to 40 unused. Keep existing numbers when adding components.
	/// </summary>
	public enum WorkflowComponentType
	{
		/// <summary>
		/// Fetch new mails
		/// </summary>
		GetMails = 1,
		/// <summary>
		///     Find ticket via subject
		/// </summary>
		TicketAnalyzer = 2,
		/// <summary>
		///     Analyze sender address
		/// </summary>
		SenderAnalyzer = 3,
		/// <summary>
		///     Move mail location
		/// </summary>
		MoveMail = 4,
		/// <summary>
		///     Delete mail
		/// </summary>
		DeleteMail = 5,
		/// <summary>
		///     Copy mail to mailbox
		/// </summary>
		CopyMail = 6,
		/// <summary>
		///     Forward mail to user
		/// </summary>
		ForwardMail = 7,
		/// <summary>
		///     Add mail to ticket as history entry
		/// </summary>
		AddMailToTicket = 8,
		/// <summary>
		///     Forward ticket
		/// </summary>
		ForwardTicket = 9,
		/// <summary>
		///     Send mail to user
		/// </summary>
		SendMail = 13,
		/// <summary>
		///     Create a new ticket
		/// </summary>
		CreateTicket = 14,
		/// <summary>
		///     Modify an existing ticket
		/// </summary>
		ChangeTicket = 15,
		/// <summary>
		///     Conditional branch depending on a certain premise
		/// </summary>
		ConditionalBranch = 16,
		/// <summary>
		///     Jump to another component
		/// </summary>
		RedirectToWorkflow = 17,
		/// <summary>
		///     Add history entry to object without changing anything
		/// </summary>
		HistoryEntry = 18,
		/// <summary>
		///     Add custom data to the workflow
		/// </summary>
		CustomVariable = 19,
		/// <summary>
		///     Add log entry
		/// </summary>
		LogEntry = 20,
		/// <summary>
		///     Starting point of Mail scan process design
		/// </summary>
		Start = 21,
		/// <summary>
		///     Find ticket by specific criteria
		/// </summary>
		OtherAnalyzer = 22,
		/// <summary>
		/// Saves attachments of email
		/// </summary>
		SaveAttachment = 23,
		/// <summary>
		/// Prints the email
		/// </summary>
		Print = 24,
		/// <summary>
		/// Creates an order
		/// </summary>
		CreateOrder = 25,
		/// <summary>
		/// Changes an existing order
		/// </summary>
		ChangeOrder = 26,
		/// <summary>
		/// Repeats a total bunch of workflow-components.
		/// </summary>
		Loop = 27,
		/// <summary>
		/// Calls a webservice and sends email-text and attachments.
		/// </summary>
		WebserviceCall = 28,
		/// <summary>
		/// Ends the execution of the scanner's process design and returns
		/// to the calling process
		/// </summary>
		ReturnToWorkflow = 29,
		/// <summary>
		/// Reads the CustomVariable-Log
		/// </summary>
		QueryLog = 30,
		/// <summary>
		/// Determines if a variable has a certain filter can be passed
		/// </summary>
		SmartFilter = 31,
		/// <summary>
		/// Saves the custom variables list into another as assemblylist.
		/// </summary>
		Assembly = 32,
		/// <summary>
		/// Exposes an event and waits for a certain answer back
		/// </summary>
		ExpectedEvents = 33,
		/// <summary>
		/// Timerecord-Entry for any time-based purposes
		/// </summary>
		Timerecord = 34,
		/// <summary>
		/// Fetches mails from a folder sending out regular resend messages to complete such folder(s)
		/// </summary>
		ExpectedMails,
		/// <summary>
		/// Scans an email for a reciept in PDF-format
		/// </summary>
		ScanReceipt = 41,
	}
}
