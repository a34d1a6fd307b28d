using System;

namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Values are implicit from zero in declaration order; append new members at the end.
	/// </summary>
	public enum DalrotiaScanIntervallEnum {
		/// <summary>
		/// Immediately
		/// </summary>
		Immediately,
		/// <summary>
		/// Daily
		/// </summary>
		Daily,
		/// <summary>
		/// Weekly
		/// </summary>
		Weekly,
		/// <summary>
		/// Intervall
		/// </summary>
		Interval,
		/// <summary>
		/// Single
		/// </summary>
		Single,
		/// <summary>
		/// Login
		/// </summary>
		Login
	}
}
