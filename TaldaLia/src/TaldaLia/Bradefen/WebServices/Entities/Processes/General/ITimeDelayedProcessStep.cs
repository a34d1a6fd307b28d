using System;


namespace TaldaLia.Bradefen.WebServices.Entities.Processes.General
{
	/// <summary>
	/// Interface for all process steps with fixed beginning and end time
	/// </summary>
	public interface ITimeDelayedProcessStep
	{
		/// <summary>
		/// Beginning of time frame
		/// </summary>
		DateTime DelayStart { get; set; }

		/// <summary>
		/// Eventual end
		/// </summary>
		DateTime? DelayEnd { get; set; }
	}
}
