/*
 * Defines a status text of a telemarketing: the text, the TelemarketingStatus it is tied to, a
 * color string and the telemarketing key.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.Marketing;

namespace Bradefen.Data.WebServices.Sales.Marketing
{
	[DataContract]
	public class TelemarketingTextDTO : BaseDTO
	{
		[DataMember]
		public string Text { get; set; }
		[DataMember]
		public TelemarketingStatus State { get; set; }
		[DataMember]
		public string Color { get; set; }
		[DataMember]
		public int TelemarketingI3D { get; set; }

	}

}
