using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Values follow declaration order from zero; the Description text is the German label shown
	/// for each value.
	/// </summary>
	public enum DalrotiaProtectProcessesEnum {
		/// <summary>
		/// Off
		/// </summary>
		[Description("Aus")]Off,
		/// <summary>
		/// Normal
		/// </summary>
		[Description("Normal")]Normal,
		/// <summary>
		/// Extended
		/// </summary>
		[Description("Erweitert")]Extended,
	}
}
