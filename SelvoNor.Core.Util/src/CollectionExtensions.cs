using System.Collections.Generic;
using System.Linq;

namespace SelvoNor.Core.Util
{
    public static class CollectionExtensions
    {
        /// <summary>
        ///     Determines whether a collection is <c>null</c> or has no elements.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            if (enumerable == null) return true;

            // ICollection exposes Count directly, so the sequence is not enumerated; other
            // sequences fall back to Any, which reads at most one element.
            if (enumerable is ICollection<T> collection) return collection.Count < 1;

            return !enumerable.Any();
        }
    }
}
