/*
 * A data contract that pairs a GeoInfo position with a radius held as a double.
 */
using Bradefen.Common;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts
{
	[DataContract]
	public class WithinRadiusOfFilter
	{
		[DataMember]
		public GeoInfo Position { get; set; }
		[DataMember]
		public double Radius { get; set; }
	}
}
