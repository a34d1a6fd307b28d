using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Employees
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class EmployeeToSalesAreaDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
	{
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public EmployeePreviewDTO Employee { get; set; }
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public Sales.Customers.SalesAreaDTO SalesArea { get; set; }

	}

	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class EmployeeToSalesAreaDTO2 : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
	{

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int EmployeeI3D { get; set; }
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int SalesAreaI3D { get; set; }

	}
}
