/*
 * Extension methods that add to a Dictionary: repeat its last value under a new key, copy in the
 * pairs of other dictionaries, or fetch a value and create and store one on a miss.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Core.Extensions
{
	public static class DictionaryExtensions
	{
		public static void AddSameAsLast<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key)
		{
			// Throws when the dictionary is empty, as Last has no element, or when key is already
			// present.
			dictionary.Add(key, dictionary.Values.Last());
		}

		/// <exception cref="ArgumentNullException">self</exception>
		/// <exception cref="ArgumentNullException">dictionary</exception>
		public static void Merge<TKey, TValue>(this Dictionary<TKey, TValue> self, Dictionary<TKey, TValue> dictionary)
		{
			Guard.NotNull(self, "self");
			Guard.NotNull(dictionary, "dictionary");

			foreach (var pair in dictionary)
			{
				// Add throws on a key self already has; pairs copied before it stay added.
				self.Add(pair.Key, pair.Value);
			}
		}

		public static void Merge<TKey, TValue>(this Dictionary<TKey, TValue> self, params Dictionary<TKey, TValue>[] dictionaries)
		{
			Guard.NotNull(self, "self");
			Guard.NotNull(dictionaries, "dictionaries");

			foreach (var dictionary in dictionaries)
			{
				self.Merge(dictionary);
			}
		}

		public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key, Func<TValue> factory)
		{
			if (self.TryGetValue(key, out TValue value))
				return value;

			TValue val = factory();
			self[key] = val;
			return val;
		}
	}
}
