/*
 * Data contract carrying an employee's preset choices: CRM cursor start, module-list favourites
 * filter, modules to auto-start, own-ticket loading, theme name and a timer billing end-time
 * default.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.EmployeeArea;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Employees
{
	[DataContract]
	public class EmployeePreallocationSettingsDTO
	{
		#region Fields

		[DataMember]
		public AddressRegisterCaretStartpoint CrmCursorpostion { get; set; }

		[DataMember]
		public bool FilterModuleListFavorites { get; set; }

		/// <summary>
		/// Modules are identified by GUID strings.
		/// </summary>
		[DataMember]
		public List<string> ModuleGuidsForAutoStart { get; set; }

		[DataMember]
		public bool LoadOwnTickets { get; set; }

		[DataMember]
		public string ThemeName { get; set; }

		[DataMember]
		public TimerBillingEndTimeFilterDefaultValue TimerBillingEndTimeFilterDefaultValue { get; set; }
		#endregion
	}
}
