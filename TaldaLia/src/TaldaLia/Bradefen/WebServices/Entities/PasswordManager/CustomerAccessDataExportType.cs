using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager
{
	/// <summary>
	/// Describes the file type of the exported customer access data
	/// </summary>
	[DataContractAttribute]
	public enum CustomerAccessDataExportType
	{
		/// <summary>
		/// *.xlsx file
		/// </summary>
		[EnumMemberAttribute]
		XLSX,

		/// <summary>
		/// *.csv file
		/// </summary>
		[EnumMemberAttribute]
		CSV,
	}
}
