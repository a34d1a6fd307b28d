/*
 * Data contract describing an event log entry by category, numeric event ID, description and
 * optional extra text.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.AssetManagement
{
	[DataContract]
	public class AssetManagementEventlogDescriptionDTO : BaseDTO
	{
		#region Fields

		[DataMember]
		public string EventCategory { get; set; }

		[DataMember]
		public int EventID { get; set; }

		[DataMember]
		public string EventDescription { get; set; }

		/// <summary>
		/// The category is sent twice, as the string above and as this enum, in two separate
		/// members.
		/// </summary>
		[DataMember]
		public AssetManagementEventCategoryType EventCategoryTyp { get; set; }

		[DataMember]
		public string OptionalDescription { get; set; }
		#endregion
	}
}
