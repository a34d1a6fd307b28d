using System.Runtime.Serialization;
using Bradefen.Interfaces.MyDay;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
	/// <summary> 
	/// MyDayWorkItemReactionDTO
	/// </summary>
	[DataContract]
	public class MyDayWorkItemReactionDTO : BaseDTO
	{
		/// <summary>
		/// Property Reaction
		/// </summary>
		[DataMember]
		public MyDayWorkItemReactionType Reaction { get; set; }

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
