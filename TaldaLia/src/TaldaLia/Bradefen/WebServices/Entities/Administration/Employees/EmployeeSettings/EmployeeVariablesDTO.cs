using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Employees.EmployeeSettings
{
	/// <summary>
	/// Ten numbered description/flag pairs. Every pair is serialized by name, so the set is fixed:
	/// adding an eleventh changes the contract, and reordering the properties does not matter to
	/// the serializer.
	/// </summary>
	[DataContract]
	public class EmployeeVariablesDTO
	{
		#region Fields

		/// <summary>
		/// Gets or sets the description of system variable 1
		/// </summary>
		[DataMember]
		public string EmployeeVariable1 { get; set; }

		/// <summary>
		/// Gets or sets the status of system variable 1
		/// </summary>
		[DataMember]
		public bool EmployeeVariable1IsActive { get; set; }

		/// <summary>
		/// Gets or sets the description of system variable 2
		/// </summary>
		[DataMember]
		public string EmployeeVariable2 { get; set; }

		/// <summary>
		/// Gets or sets the status of system variable 2
		/// </summary>
		[DataMember]
		public bool EmployeeVariable2IsActive { get; set; }

		/// <summary>
		/// Gets or sets the description of system variable 3
		/// </summary>
		[DataMember]
		public string EmployeeVariable3 { get; set; }

		/// <summary>
		/// Gets or sets the status of system variable 3
		/// </summary>
		[DataMember]
		public bool EmployeeVariable3IsActive { get; set; }

		/// <summary>
		/// Gets or sets the description of system variable 4
		/// </summary>
		[DataMember]
		public string EmployeeVariable4 { get; set; }

		/// <summary>
		/// Gets or sets the status of system variable 4
		/// </summary>
		[DataMember]
		public bool EmployeeVariable4IsActive { get; set; }

		/// <summary>
		/// Gets or sets the description of system variable 5
		/// </summary>
		[DataMember]
		public string EmployeeVariable5 { get; set; }

		/// <summary>
		/// Gets or sets the status of system variable 5
		/// </summary>
		[DataMember]
		public bool EmployeeVariable5IsActive { get; set; }

		/// <summary>
		/// Gets or sets the description of system variable 6
		/// </summary>
		[DataMember]
		public string EmployeeVariable6 { get; set; }

		/// <summary>
		/// Gets or sets the status of system variable 6
		/// </summary>
		[DataMember]
		public bool EmployeeVariable6IsActive { get; set; }

		/// <summary>
		/// Gets or sets the description of system variable 7
		/// </summary>
		[DataMember]
		public string EmployeeVariable7 { get; set; }

		/// <summary>
		/// Gets or sets the status of system variable 7
		/// </summary>
		[DataMember]
		public bool EmployeeVariable7IsActive { get; set; }

		/// <summary>
		/// Gets or sets the description of system variable 8
		/// </summary>
		[DataMember]
		public string EmployeeVariable8 { get; set; }

		/// <summary>
		/// Gets or sets the status of system variable 8
		/// </summary>
		[DataMember]
		public bool EmployeeVariable8IsActive { get; set; }

		/// <summary>
		/// Gets or sets the description of system variable 9
		/// </summary>
		[DataMember]
		public string EmployeeVariable9 { get; set; }

		/// <summary>
		/// Gets or sets the status of system variable 9
		/// </summary>
		[DataMember]
		public bool EmployeeVariable9IsActive { get; set; }

		/// <summary>
		/// Gets or sets the description of system variable 10
		/// </summary>
		[DataMember]
		public string EmployeeVariable10 { get; set; }

		/// <summary>
		/// Gets or sets the status of system variable 10
		/// </summary>
		[DataMember]
		public bool EmployeeVariable10IsActive { get; set; }

		/// <summary>
		/// Gets or sets the ID of the employee that should be used for RMM agent system user actions (e.g. dropping files), device events and actions. Can be <code>null</code>.
		/// </summary>
		[DataMember]
		public int? RmmAgentSystemUserEmployeeI3D { get; set; }

		/// <summary>
		/// Gets or sets the ID of the employee that should be used for bradefen system user actions (e.g. dropping files), device events and actions. Can be <code>null</code>.
		/// </summary>
		[DataMember]
		public int? BradefenSystemUserEmployeeI3D { get; set; }
		#endregion
	}
}
