using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	/// <summary>
	/// ReminderDate is not nullable, so it always carries a date.
	/// </summary>
	[DataContract]
	public class UpdateTodoReminderDateRequest
	{
		[DataMember]
		public int TodoI3D { get; set; }

		[DataMember]
		public DateTime ReminderDate { get; set; }
	}
}
