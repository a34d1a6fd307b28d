/*
 * Values describing one phone call to be recorded. EndTime and WasInternal are nullable and may
 * stay unset, while an unset StartTime is DateTime.MinValue.
 */
using System;

namespace Bradefen.BusinessLogic.Tapi
{
	public class CreatePhoneCall
	{
		public bool WasOutgoing { get; set; }
		public bool WasConnected { get; set; }
		public string CallerName { get; set; }
		public string CallerNumber { get; set; }
		public DateTime StartTime { get; set; }
		public DateTime? EndTime { get; set; }
		public bool? WasInternal { get; set; }

		public CreatePhoneCall()
		{
		}
	}
}
