using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Core.Extensions
{
	public static class ObjectExtensions
	{
		/// <summary>
		/// True when the value equals one of the given values.
		/// </summary>
		public static bool In<T>(this T self, params T[] values)
		{
			return values.Contains(self, EqualityComparer<T>.Default);
		}
	}
}
