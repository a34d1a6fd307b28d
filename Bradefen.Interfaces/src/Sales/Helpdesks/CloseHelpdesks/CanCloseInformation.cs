/*
 * Serializable answer to whether closing is allowed, with messages explaining it.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Helpdesks.CloseHelpdesks
{
	[DataContract]
	public class CanCloseInformation
	{
		[DataMember]
		public bool CanClose
		{
			get;
			set;
		}

		[DataMember]
		public List<string> Messages
		{
			get;
			set;
		}

		public CanCloseInformation()
		{
			// Callers can add messages at once without a null check.
			Messages = new List<string>();
		}
	}
}
