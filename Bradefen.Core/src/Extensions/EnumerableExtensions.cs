/*
 * Reports whether a sequence has no elements; Any stops at the first.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Core.Extensions
{
	public static class EnumerableExtensions
	{
		public static bool IsEmpty<T>(this IEnumerable<T> self)
		{
			return !self.Any();
		}
	}
}
