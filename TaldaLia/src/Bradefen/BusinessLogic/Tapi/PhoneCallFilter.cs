/*
 * Criteria for phone call queries: creator id, an After/Before time window, caller number and
 * name, and three optional Only flags, all null until set.
 */
using System;

namespace Bradefen.BusinessLogic.Tapi
{
	public class PhoneCallFilter
	{
		public int? CreatedByEmployeeI3D { get; set; }
		public DateTime? After { get; set; }
		public DateTime? Before { get; set; }
		public string CallerNumber { get; set; }
		public string CallerName { get; set; }
		public bool? OnlyInternal { get; set; }
		public bool? OnlyConnected { get; set; }
		public bool? OnlyDone { get; set; }

		public PhoneCallFilter()
		{
		}
	}
}
