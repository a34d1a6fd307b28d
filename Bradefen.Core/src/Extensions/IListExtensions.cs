/*
 * Standalone extension methods for lists, sequences and stacks, with no shared state. Some build
 * on one another: Partition feeds Batch, Replace uses InsertAfter and PopOrDefault uses TryPop.
 * AddRange, RemoveRange and ToBradefenObservableCollection pass input through EmptyIfNull, so a
 * null sequence acts as empty. Methods written with yield run only when enumerated, while ForEach
 * and RemoveWhere copy the input into a list first.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using Bradefen.Core.Mvvm;

namespace Bradefen.Core.Extensions
{
    public static class IListExtensions
    {
        public static void AddRange<T>(this HashSet<T> self, IEnumerable<T> items)
        {
            foreach (T i in items)
            {
                self.Add(i);
            }
        }

        /// <summary>
        /// Expects the list to be sorted already in the requested order and scans linearly for the
        /// first element that does not sort strictly before item, so item lands before any equal
        /// elements. With a keySelector, keys are projected once into a list and compared with
        /// Comparer&lt;TKey&gt;.Default. Example, ascending: inserting 3 into [1, 3, 3, 5] stops at
        /// index 1.
        /// </summary>
        public static void AddSorted<T, TKey>(this IList<T> list, T item, Func<T, TKey> keySelector = null, bool isDescending = false)
        {
            var startIndex = 0;
            var comparer = Comparer<T>.Default;
            if (keySelector == null && !isDescending)
            {
                while (startIndex < list.Count && comparer.Compare(list[startIndex], item) < 0)
                {
                    startIndex++;
                }
            }
            else if (keySelector == null && isDescending)
            {
                while (startIndex < list.Count && comparer.Compare(list[startIndex], item) > 0)
                {
                    startIndex++;
                }
            }
            else
            {
                var keyComparer = Comparer<TKey>.Default;
                List<TKey> instances = list.Select(keySelector).ToList();
                TKey itemKey = keySelector(item);
                
                if (!isDescending)
                {
                    while (startIndex < instances.Count && keyComparer.Compare(instances[startIndex], itemKey) < 0)
                    {
                        startIndex++;
                    }
                }

                if (isDescending)
                {
                    while (startIndex < instances.Count && keyComparer.Compare(instances[startIndex], itemKey) > 0)
                    {
                        startIndex++;
                    }
                }
            }

            // An empty list, or an item that sorts after everything, leaves startIndex at Count,
            // which appends.
            list.Insert(startIndex, item);
        }
        
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items)
        {
            return new ObservableCollection<T>(items);
        }

        public static BradefenObservableCollection<T> ToBradefenObservableCollection<T>(this IEnumerable<T> items)
        {
            return new BradefenObservableCollection<T>(items.EmptyIfNull());
        }

        public static void InsertBefore<T>(this IList<T> self, T before, T item)
        {
            int index = self.IndexOf(before);

            // Nothing is inserted when before is absent, and IndexOf finds the first occurrence,
            // so with duplicates the item goes before the first one.
            if (index == -1)
            {
                return;
            }

            self.Insert(index, item);
        }

        public static void InsertAfter<T>(this IList<T> self, T after, T item)
        {
            int index = self.IndexOf(after);

            if (index == -1)
            {
                return;
            }

            self.Insert(index + 1, item);
        }

        public static void InsertRange<T>(this IList<T> self, int index, IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                // Advancing index after each insert keeps the items in their order: inserting [a,
                // b] at 2 puts a at 2 and b at 3.
                self.Insert(index, item);
                index++;
            }
        }

        /// <summary>
        /// Turns a partition count into a batch size rounded up with decimal math. 10 items into 3
        /// partitions gives 3.33, a size of 4 and batches of 4, 4 and 2. Rounding up can give fewer
        /// groups than asked (4 items into 3 gives 2 and 2), and zero partitions throws
        /// DivideByZeroException.
        /// </summary>
        public static IEnumerable<IList<T>> Partition<T>(this IList<T> items, int partitionsAmount)
        {
            decimal numberOfItems = items.Count;
            decimal partitions = partitionsAmount;
            decimal result = numberOfItems / partitions;
            int batchSize = (int)Math.Ceiling(result);

            return items.Batch(batchSize);
        }

        /// <summary>
        /// A new list starts only when an item arrives, so empty input yields nothing and the last
        /// list holds any remainder. Each full batch is copied before retVal is reset.
        /// </summary>
        public static IEnumerable<List<T>> Batch<T>(this IEnumerable<T> items, int batchSize)
        {
            IList<T> retVal = null;
            int count = 0;

            foreach (var item in items)
            {
                if (retVal == null)
                {
                    retVal = new List<T>(batchSize);
                }

                retVal.Add(item);
                count++;

                if (count == batchSize)
                {
                    yield return retVal.ToList();
                    retVal = null;
                    count = 0;
                }
            }
            if (retVal != null && count > 0)
            {
                yield return retVal.Take(count).ToList();
            }
        }

        public static IEnumerable EmptyIfNull(this IEnumerable collection)
        {
            return collection ?? new List<object>();
        }

        public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T> collection)
        {
            return collection ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// Copying first means the source is enumerated once and action runs immediately rather
        /// than when the result is read; the copy is what gets returned.
        /// </summary>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            var enumerateItems = items.ToList();

            foreach (T item in enumerateItems)
            {
                action(item);
            }

            return enumerateItems;
        }

        public static void AddRange<T>(this IList<T> list, IEnumerable<T> items)
        {
            foreach (T item in items.EmptyIfNull())
            {
                list.Add(item);
            }
        }

        public static void RemoveWhere<T>(this ICollection<T> self, Func<T, bool> filter)
        {
            // Matches are listed before any removal so the collection is not changed while Where
            // is still enumerating it.
            var itemsToRemove = self.Where(filter).ToList();

            foreach (var item in itemsToRemove)
            {
                self.Remove(item);
            }
        }

        public static void RemoveRange<T>(this IList<T> list, IEnumerable<T> items)
        {
            foreach (T item in items.EmptyIfNull())
            {
                list.Remove(item);
            }
        }

        public static bool HasMultipleOf<TItem, TValue>(this IEnumerable<TItem> self, Func<TItem, TValue> selector)
        {
            return self.Select(selector).Distinct().Count() > 1;
        }

        /// <summary>
        /// Depth-first, pre-order: each item comes before its descendants. childrenSelector must
        /// return a non-null sequence even for leaves, since Flatten is called on its result.
        /// </summary>
        public static IEnumerable<T> Flatten<T>(this IEnumerable<T> self, Func<T, IEnumerable<T>> childrenSelector)
        {
            foreach (var item in self)
            {
                yield return item;

                foreach (var child in childrenSelector(item).Flatten(childrenSelector))
                {
                    yield return child;
                }
            }
        }

        public static bool IsLast<T>(this IEnumerable<T> self, T item)
        {
            // Compares by reference, so item must be the very instance at the end; value types are
            // boxed separately and give false. An empty sequence or a null last element also gives
            // false.
            T last = self.LastOrDefault();

            return last != null && ReferenceEquals(last, item);
        }

        public static bool IsFirst<T>(this IEnumerable<T> self, T item)
        {
            T first = self.FirstOrDefault();

            return first != null && ReferenceEquals(first, item);
        }

        public static T PreviousOrDefault<T>(this IList<T> self, T item)
        {
            int index = self.IndexOf(item);

            if (index == 0 || index == -1)
            {
                return default(T);
            }

            return self.ElementAt(index - 1);
        }

        public static T NextOrDefault<T>(this IList<T> self, T item)
        {
            int index = self.IndexOf(item);

            if (index == self.Count - 1 || index == -1)
            {
                return default(T);
            }

            return self.ElementAt(index + 1);
        }

        public static void RemoveLast<T>(this IList<T> self)
        {
            self.RemoveAt(self.Count - 1);
        }

        public static void RemoveFirst<T>(this IList<T> self)
        {
            self.RemoveAt(0);
        }

        public static bool IsNullOrEmpty<T>(this IList<T> self)
        {
            return self == null || self.Count == 0;
        }

        public static void Replace<T>(this IList<T> self, T oldItem, T newItem)
        {
            // Inserting after oldItem and then removing it puts newItem at oldItem's former index.
            // When oldItem is absent, neither call changes the list.
            self.InsertAfter(oldItem, newItem);
            self.Remove(oldItem);
        }

        /// <summary>
        /// Wraps values in braces: [1, 2] gives "{ 1, 2 }". With recursive set, nested
        /// IEnumerable&lt;object&gt; values are formatted the same way, so [1, [2, 3]] gives "{ 1,
        /// { 2, 3 } }". Strings and collections of value types are not IEnumerable&lt;object&gt;,
        /// so they are joined through their own ToString.
        /// </summary>
        public static string ToCommaSeparatedString(this IEnumerable<object> list, bool recursive)
        {
            var values = list.Select(v =>
            {
                if (recursive && v is IEnumerable<object>)
                {
                    return ((IEnumerable<object>)v).ToCommaSeparatedString(true);
                }
                return v;
            }).ToArray();

            return $"{{ { string.Join(", ", values) } }}";
        }

        public static string ToCommaSeparatedString(this IEnumerable<object> list)
        {
            return list.ToCommaSeparatedString(false);
        }

        public static Task ForEachAsync<T>(this IEnumerable<T> enumerable, int degreeOfParallelism, Func<T, Task> function)
        {
            // Partitioner splits the source into degreeOfParallelism partitions that draw from it
            // on demand. Each partition awaits function for one item at a time, so at most
            // degreeOfParallelism calls are in flight. The task completes when all partitions
            // drain and faults if any call faults.
            return Task.WhenAll(Partitioner.Create(enumerable).GetPartitions(degreeOfParallelism).Select(async partition =>
            {
                using (partition)
                {
                    while (partition.MoveNext())
                    {
                        await function(partition.Current);
                    }
                }
            }));
        }

        /// <summary>
        ///     Declutters code that concatenates a string array with a separator.
        /// </summary>
        public static string JoinWithSeparator(this IEnumerable<string> enumerable, string separator)
        {
            return string.Join(separator, enumerable);
        }

        public static bool TryPop<T>(this Stack<T> self, out T item)
        {
            Guard.NotNull(self, nameof(self));

            if (self.Count > 0)
            {
                item = self.Pop();
                return true;
            }

            item = default(T);
            return false;
        }

        public static T PopOrDefault<T>(this Stack<T> self, T defaultValue = default(T))
        {
            Guard.NotNull(self, nameof(self));

            if (self.TryPop(out T ret))
            {
                return ret;
            }

            return defaultValue;
        }

        /// <summary>
        /// Sorts ascending, then takes the items at odd positions in ascending order, followed by
        /// those at even positions in descending order, so values rise to the largest and fall
        /// again. Example: 1, 2, 3, 4, 5 becomes 2, 4, 5, 3, 1. The sort is materialised so both
        /// index filters see the same order.
        /// </summary>
        public static IEnumerable<T> OrderByMiddleHighest<T, TKey>(this IEnumerable<T> self, Func<T, TKey> selector)
        {
            self = self.OrderBy(selector).ToList();

            List<T> eventIndexItems = self.OnlyEvenIndexes().ToList();
            List<T> uneventIndexItems = self.OnlyUnEvenIndexes().OrderByDescending(selector).ToList();
            eventIndexItems.AddRange(uneventIndexItems);

            return eventIndexItems;
        }

        public static IEnumerable<T> OnlyEvenIndexes<T>(this IEnumerable<T> self)
        {
            return self.Where((e, i) => i % 2 != 0).ToList();
        }

        public static IEnumerable<T> OnlyUnEvenIndexes<T>(this IEnumerable<T> self)
        {
            return self.Where((e, i) => i % 2 == 0);
        }

        public static IEnumerable<T> Half<T>(this IEnumerable<T> self)
        {
            List<T> enumerable = self.ToList();
            // Yields the first Count / 2 items, so with an odd count the middle item belongs to
            // SecondHalf: five items split into 2 and 3.
            for (int i = 0; i < enumerable.Count / 2; i++)
            {
                yield return enumerable.ElementAt(i);
            }
        }

        public static IEnumerable<T> SecondHalf<T>(this IEnumerable<T> self)
        {
            List<T> enumerable = self.ToList();
            for (int i = enumerable.Count / 2; i < enumerable.Count; i++)
            {
                yield return enumerable.ElementAt(i);
            }
        }

        public static List<T> ObjectToList<T>(this T item)
        {
            var list = new List<T>(1)
            {
                item
            };

            return list;
        }

        public static int MaxOrDefault(this IEnumerable<int> enumeration, int defaultMax)
        {
            // An empty sequence gives defaultMax instead of the exception Max throws. The source
            // is enumerated twice, once by Any and once by Max.
            if (!enumeration.Any())
            {
                return defaultMax;
            }

            return enumeration.Max();
        }

        public static string FirstNonEmptyString(params string[] args)
        {
            return args.FirstOrDefault(f => !string.IsNullOrWhiteSpace(f));
        }
    }
}
