using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Support;
using Bradefen.Interfaces;
using Bradefen.Interfaces.MyDay;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
	/// <summary> 
	/// MyDayWorkItemDTO
	/// </summary>
	[DataContract]
	[DebuggerDisplay("start:{StartTime}, end:{EndTime}, type:{Type}, caption:{Caption}")]
	public class MyDayWorkItemDTO : BaseDTO
	{
		/// <summary>
		/// Property EmployeeI3D
		/// </summary>
		[DataMember]
		public int EmployeeI3D { get; set; }

		/// <summary>
		/// Property StartTime
		/// </summary>
		[DataMember]
		public DateTime StartTime { get; set; }

		/// <summary>
		/// Property EndTime
		/// </summary>
		[DataMember]
		public DateTime EndTime { get; set; }

		/// <summary>
		/// Property BreakTime
		/// </summary>
		[DataMember]
		public TimeSpan? BreakTime { get; set; }

		/// <summary>
		/// Property Caption
		/// </summary>
		[DataMember]
		public string Caption { get; set; }

		/// <summary>
		/// Property DescriptionRTF
		/// </summary>
		[DataMember]
		public string DescriptionRTF { get; set; }

		/// <summary>
		/// Property Type
		/// </summary>
		[DataMember]
		public MyDayWorkItemType Type { get; set; }

		/// <summary>
		/// Property IsGenerated
		/// </summary>
		[DataMember]
		public bool IsGenerated { get; set; }

		/// <summary>
		/// Property BradefenObjectKindNumeric
		/// </summary>
		[DataMember]
		public BradefenObjectKindNumeric BradefenObjectKindNumeric { get; set; }

		/// <summary>
		/// Property ObjectI3D
		/// </summary>
		[DataMember]
		public int ObjectI3D { get; set; }

		/// <summary>
		/// Property ShowInTimeLine
		/// </summary>
		[DataMember]
		public bool ShowInTimeLine { get; set; }

		/// <summary>
		/// Property Last Edited
		/// </summary>
		[DataMember]
		public DateTime? LastEdited { get; set; }

		/// <summary>
		/// Property Comments
		/// </summary>
		[DataMember]
		public IList<MyDayWorkItemCommentDTO> Comments { get; set; }

		/// <summary>
		/// Property Followers
		/// </summary>
		[DataMember]
		public IList<MyDayWorkItemFollowerDTO> Followers { get; set; }

		/// <summary>
		/// Property Reactions
		/// </summary>
		[DataMember]
		public IList<MyDayWorkItemReactionDTO> Reactions { get; set; }

		/// <summary>
		/// Property ConnectedHelpdeskI3D
		/// </summary>
		[DataMember]
		public int? ConnectedHelpdeskI3D { get; set; }

		/// <summary>
		/// Property ConnectedHelpdeskTimer
		/// </summary>
		[DataMember]
		public HelpdeskTimerDTO ConnectedHelpdeskTimer { get; set; }

		/// <summary>
		/// Property UniqueId
		/// </summary>
		[DataMember]
		public string UniqueId { get; set; }

		/// <summary>
		/// Property BatchId
		/// </summary>
		[DataMember]
		public int? BatchId { get; set; }
	}
}
