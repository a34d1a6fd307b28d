using System.Runtime.Serialization;

using Bradefen.Interfaces;
using System.Drawing;

namespace Bradefen.Data.WebServices.Administration.Employees
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class EmployeeFavoriteDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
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
		public string DisplayText { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int ObjectI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public BradefenObjectKindNumeric ObjectKind { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int OrderPosition { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public byte[] Image { get; set; }
	}
}
