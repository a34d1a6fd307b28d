using Bradefen.Interfaces.MyBradefen.Dashboard;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MyBradefen.Dashboard
{
	/// <summary>
	/// Dashboard container DTO
	/// </summary>
	[DataContract]
	public class DashboardContainerDTO : BaseDTO
	{
		/// <summary>
		/// Employee
		/// </summary>
		[DataMember]
		public int AppUserI3D { get; set; }

		/// <summary>
		/// Module Id
		/// </summary>
		[DataMember]
		public string ModuleID { get; set; }

		/// <summary>
		/// Container Kind
		/// </summary>
		[DataMember]
		public string ContainerKindID { get; set; }

		/// <summary>
		/// Identity Data
		/// </summary>
		[DataMember]
		public byte[] IdentityData { get; set; }

		/// <summary>
		/// Sort Order
		/// </summary>
		[DataMember]
		public int SortOrder { get; set; }

		/// <summary>
		/// Size
		/// </summary>
		[DataMember]
		public DashboardSize Size { get; set; }

		/// <summary>
		/// Is Flow Break
		/// </summary>
		[DataMember]
		public bool IsFlowBreak { get; set; }
	}
}
