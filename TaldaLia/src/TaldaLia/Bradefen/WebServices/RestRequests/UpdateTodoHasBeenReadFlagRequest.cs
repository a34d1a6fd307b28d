using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateTodoHasBeenReadFlagRequest
	{
		[DataMember]
		public List<int> TodoI3Ds { get; set; }

		[DataMember]
		public bool HasBeenRead { get; set; }
	}
}
