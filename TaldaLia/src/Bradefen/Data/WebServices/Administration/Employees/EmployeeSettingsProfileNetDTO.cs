using System.Runtime.Serialization;
using Bradefen.Interfaces;


namespace Bradefen.Data.WebServices.Administration.Employees
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class EmployeeSettingsProfileNetDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
	{
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int EmployeeSettingsProfileI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string ParentType { get; set; }
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string ControlName { get; set; }
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public byte[] Configuration { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int? BradefenUiProfileI3D { get; set; }
	}
}
