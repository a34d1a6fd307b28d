using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Employees
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class SkillGroupDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
	{
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int? ObjectKind { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int? Status { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int OwnerI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int OwnerDirI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string Kind { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string DescriptionShort { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public IList<SkillGroupDTO> Children { get; set; }

	}
}
