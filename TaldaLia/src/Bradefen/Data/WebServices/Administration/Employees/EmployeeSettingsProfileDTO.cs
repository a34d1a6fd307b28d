using System.Runtime.Serialization;
using Bradefen.Interfaces;
namespace Bradefen.Data.WebServices.Administration.Employees
{
	/// <summary>
	/// 
	/// </summary>
	[global::System.Runtime.Serialization.DataContract()]
	public class EmployeeSettingsProfileDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
	{
		/// <summary>
		/// Gets or sets the employee i3D.
		/// </summary>
		/// <value>
		/// The employee i3D.
		/// </value>
		[System.Runtime.Serialization.DataMember()]
		public int EmployeeI3D { get; set; }

		/// <summary>
		/// Gets or sets the profile name.
		/// </summary>
		/// <value>
		/// The profile name.
		/// </value>
		[System.Runtime.Serialization.DataMember()]
		public string ProfileName { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is active.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is active; otherwise, <c>false</c>.
		/// </value>
		[System.Runtime.Serialization.DataMember()]
		public bool IsActive { get; set; }


	}
}
