namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
	/// <summary>
	/// Describes the kind of premise of a component's workflow condition
	/// </summary>
	public enum WorkflowConditionType
	{
		/// <summary>
		/// A certain ticket was found
		/// </summary>
		TicketFound = 1,

		/// <summary>
		/// A certain customer (Supplier, Reseller) was found
		/// </summary>
		CustomerFound = 2,

		/// <summary>
		/// A defined address was found
		/// </summary>
		AddressFound = 3,

		/// <summary>
		/// Mail sender/author contains certain text
		/// </summary>
		FromContains = 4,

		/// <summary>
		/// Mail recipient contains certain text
		/// </summary>
		ToContains = 5,

		/// <summary>
		/// Two conditions are evaluated
		/// </summary>
		OrOperator = 6,

		/// <summary>
		/// Mail subject contains certain text
		/// </summary>
		SubjectContains = 7,

		/// <summary>
		/// Mail body contains certain text
		/// </summary>
		BodyContains = 8,

		/// <summary>
		/// Mail contains description text of a ticket SLA
		/// </summary>
		HasSLA = 9,

		/// <summary>
		/// Mail contains title of a contract
		/// </summary>
		HasContractName = 10,

		/// <summary>
		/// Mail contains a certain custom variable
		/// </summary>
		HasCustomVariable = 11,

		/// <summary>
		/// Mail contains description of a contract kind
		/// </summary>
		HasContractKind = 12,

		/// <summary>
		/// Mail contains an internal booking number of a supplier
		/// </summary>
		HasSupplierBooking = 13,

		/// <summary>
		/// Mail contains any attachment
		/// </summary>
		HasAttachments = 14,

		/// <summary>
		/// Mail has certain type (eg. mail, note, other...)
		/// </summary>
		IsType = 15,

		/// <summary>
		/// A variable has non-empty value
		/// </summary>
		VariableHasValue = 16,

		/// <summary>
		/// Equals the current weekday to the ones given
		/// </summary>
		Weekday = 17,

		/// <summary>
		/// Determines if the current time is prior to the given time
		/// </summary>
		TimeBefore = 18,

		/// <summary>
		/// Determines if the current time is past of the given time
		/// </summary>
		TimeAfter = 19,

		/// <summary>
		/// Determines if mail subject or attachments contains backup info
		/// </summary>
		IsBackupMail = 20,

		/// <summary>
		/// Determines if the BackupMailanalyzer in "WorkWithMail" or "WorkWithAttachment" has found a successful message
		/// </summary>
		BackupSuccessful = 21,

		/// <summary>
		/// Determines if the current contact is the default contact of the found customer
		/// </summary>
		IsDefaultContact = 22,

		/// <summary>
		/// Determines if a ticket belongs to a specific department
		/// </summary>
		BelongsToDepartment = 23,

		/// <summary>
		/// Determines if a ticket has a specific helpdesk status
		/// </summary>
		HasHelpdeskStatus = 24,

		/// <summary>
		/// Determines if a ticket has a specific helpdesk type, allows use of "OTHER"
		/// </summary>
		HasHelpdeskType = 25,

		/// <summary>
		/// Determines if a ticket has a specific helpdesk category, allows use of "OTHER"
		/// </summary>
		HasHelpdeskCategory = 26,

		/// <summary>
		/// Determines if a ticket has a specific helpdesk priority, allows use of "OTHER"
		/// </summary>
		HasHelpdeskPriority = 27,

		/// <summary>
		/// Determines if a customer has a general agreement of the selected type
		/// </summary>
		HasGeneralAgreement = 28,

		/// <summary>
		/// Determines how many days a ticket is in the closed state
		/// </summary>
		ClosedSinceDays = 29
	}

}
