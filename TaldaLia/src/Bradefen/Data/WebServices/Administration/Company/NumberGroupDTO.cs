using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Company
{
	/// <summary>
	/// Nummernkreis
	/// </summary>
	[DataContract]
	public class NumberGroupDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
	{
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int NumberKind { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int MandatorI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int? RangeFrom { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int? RangeTo { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int? Current { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int? Interval { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int? BranchI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string Group { get; set; }
	}
}
