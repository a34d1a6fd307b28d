using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// ActiveTechnicianDTO
	/// </summary>
	[DataContract]
	public class ActiveTechnicianDTO : BaseDTO
	{
		/// <summary>
		/// Property Name
		/// </summary>
		[DataMember]
		public string EmployeeName { get; set; }
		/// <summary>
		///  Property Display Name
		/// </summary>
		[DataMember]
		public string DisplayName { get; set; }
	}
}
