using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateTodoDiscardedFlagRequest
	{
		[DataMember]
		public List<int> TodoI3Ds { get; set; }

		[DataMember]
		public bool Discarded { get; set; }
	}
}
