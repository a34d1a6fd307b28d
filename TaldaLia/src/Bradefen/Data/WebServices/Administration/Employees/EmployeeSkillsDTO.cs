using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Employees
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class EmployeeSkillsDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
	{
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int SkillgroupI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int PersonalI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int CreatorI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int? ObjektKind { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int OwnerDirI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string DescriptionLong { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string CreatorShortSign { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string Comment { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public DateTime? ValidFrom { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public DateTime? ValidUntil { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public DateTime? CreateDate { get; set; }

	}
}
