/*
 * Data contract carrying an optional priority identifier and an optional due date; either may be
 * null.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Helpdesks
{
	[DataContract]
	public class UpdatedPriorityProperties
	{
		[DataMember]
		public int? PriorityI3D
		{
			get;
			set;
		}

		[DataMember]
		public DateTime? DueDate
		{
			get;
			set;
		}
	}
}
