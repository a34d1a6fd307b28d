using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
	/// <summary> 
	/// MyDayWorkItemCommentDTO
	/// </summary>
	[DataContract]
	public class MyDayWorkItemCommentDTO : BaseDTO
	{
		/// <summary>
		/// Property WorkItemI3D
		/// </summary>
		[DataMember]
		public int WorkItemI3D { get; set; }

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

		/// <summary>
		/// Property ParentI3D
		/// </summary>
		[DataMember]
		public int? ParentI3D { get; set; }

		/// <summary>
		/// Property CommentRTF
		/// </summary>
		[DataMember]
		public string CommentRTF { get; set; }

		/// <summary>
		/// Property Time
		/// </summary>
		[DataMember]
		public DateTime Time { get; set; }

		/// <summary>
		/// Property Last Edited
		/// </summary>
		[DataMember]
		public DateTime? LastEdited { get; set; }

		/// <summary>
		/// Property Reactions
		/// </summary>
		[DataMember]
		public IList<MyDayWorkItemReactionDTO> Reactions { get; set; }
	}
}
