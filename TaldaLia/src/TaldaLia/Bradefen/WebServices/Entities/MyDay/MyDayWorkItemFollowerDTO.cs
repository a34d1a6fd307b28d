using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
	/// <summary> 
	/// MyDayWorkItemFollowerDTO
	/// </summary>
	[DataContract]
	public class MyDayWorkItemFollowerDTO : BaseDTO
	{
		/// <summary>
		/// Property EmployeeI3D
		/// </summary>
		[DataMember]
		public int EmployeeI3D { get; set; }

		/// <summary>
		/// Property EmployeeFullName
		/// </summary>
		[DataMember]
		public string EmployeeFullName { get; set; }
	}
}
