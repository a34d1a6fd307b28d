using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Employees
{
	/// <summary>
	/// The suffix 2 keeps this contract separate from any other department type. Its members are
	/// serialized under their property names.
	/// </summary>
	[DataContract]
	public class EmployeeDepartmentDTO2 : BaseDTO
	{
		#region Fields

		/// <summary>
		/// Gets or sets the name of the object of the 'Employee' type.
		/// </summary>
		[DataMember]
		public string Name
		{
			get;
			set;
		}

		/// <summary>
		/// A plain int. The values it takes are not constrained here.
		/// </summary>
		[DataMember]
		public int Status
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the abteilung.
		/// </summary>
		[DataMember]
		public string Abteilung
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets, whether the exchange sync is active or not.
		/// </summary>
		[DataMember]
		public bool IsExchangeSyncActive
		{
			// Defaults to false when absent from the message, the same as an explicit false.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets, whether the 'My Day' function is active for the employee.
		/// </summary>
		[DataMember]
		public bool IsMyDayActive
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the time stamp when the 'My Day' function was the last time started, <c>null</c> if the function is not active.
		/// </summary>
		[DataMember]
		public DateTime? MyDayBegin
		{
			// Kept nullable so that "not active" can be sent as null rather than a sentinel date.
			get;
			set;
		}
		#endregion
	}
}
