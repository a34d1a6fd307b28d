namespace Bradefen.Data.Entities.ToDoArea
{
	public static class ToDoConstants
	{
		/// <summary>
		/// Values 0 to 36 run without gaps; ReminderOffer at 0 is the default value.
		/// </summary>
		public enum ToDoType
		{
			ReminderOffer = 0,
			Commission = 1,
			Mounted = 2,
			ReminderCreditvoucher = 3,
			LicenseManagement = 4,
			PurchasePriceCheck = 5,
			PurchaseBookDateOver = 6,
			QualityManagement = 7,
			Helpdesk = 8,
			MasterData = 9,
			Taetigkeit = 10,
			DeliveryDateOver = 11,
			MessageCustomer = 12,
			ReminderAkquise = 13,
			ReminderMasterData = 14,
			ProbationTime = 15,
			ContractEndEmployee = 16,
			MAKostenMon = 17,
			ReminderAnfrage = 18,
			ContractService = 19,
			ReminderInvoce = 20,
			InternalAdminMessage = 21,
			ContractDischarge = 22,
			ContractBill = 23,
			InterneUploadMessage = 24,
			InterneDownloadMessage = 25,
			ServiceOrder = 26,
			ScheduleHoliday = 27,
			BirthdayMail = 28,
			LicenceRemember = 29,
			AccountActivity = 30,
			ReminderOrder = 31,
			DeliveryListEscalation = 32,
			AccountContract = 33,
			PLM = 34,
			VideoPortalAssignment = 35,
			CrmProjects = 36,
			/// <summary>
			/// Unbelegt and All sit apart at 98 and 99, clear of the 0 to 36 range.
			/// </summary>
			Unbelegt = 98,
			All = 99
		}
	}
}
