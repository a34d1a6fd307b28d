using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.MyDay;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
	/// <summary> 
	/// MyDayWorkItemImportDTO
	/// </summary>
	[DataContract]
	public class MyDayWorkItemImportDTO
	{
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
		/// Property Caption
		/// </summary>
		[DataMember]
		public string Caption { get; set; }

		/// <summary>
		/// Property Description
		/// </summary>
		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// Property WindowsUsername
		/// </summary>
		[DataMember]
		public string WindowsUsername { get; set; }

		/// <summary>
		/// Property UniqueId
		/// </summary>
		[DataMember]
		public string UniqueId { get; set; }

		/// <summary>
		/// Property Type
		/// </summary>
		[DataMember]
		public MyDayWorkItemType Type { get; set; }

		/// <summary>
		/// Property ShowInTimeLine
		/// </summary>
		[DataMember]
		public bool ShowInTimeLine { get; set; }
	}
}
