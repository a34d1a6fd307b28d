/*
 * Generic request pairing one helpdesk identifier with a new value of any type T.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Helpdesks
{
	[DataContract]
	public class UpdateHelpdeskRequest<T>
	{
		[DataMember]
		public int HelpdeskI3D
		{
			get;
			set;
		}

		[DataMember]
		public T NewValue
		{
			get;
			set;
		}
	}
}
