/*
 * Splits a sequence lazily into consecutive lists of at most batchSize items, used to group ids
 * into fixed-size requests.
 */
namespace Bradefen.APIs.ITscopeDataAccess;

internal static class ListExtensions
{
    public static IEnumerable<IList<T>> Batch<T>(this IEnumerable<T> items, int batchSize)
    {
        IList<T> currentList = null;
        int i = 0;
        foreach (T item in items)
        {
            if (currentList == null)
            {
                currentList = new List<T>(batchSize);
            }

            currentList.Add(item);
            i++;
            if (i == batchSize)
            {
                // A copy is yielded and the list reset, so each batch is independent. With 7 items
                // and size 3, the batches hold 3, 3 and 1.
                yield return currentList.ToList();
                currentList = null;
                i = 0;
            }
        }

        // A final partial batch is emitted only if it holds items, so an empty source yields no
        // batches. A batchSize of 0 never matches i, so all items form one batch.
        if (currentList != null && i > 0)
        {
            yield return currentList.Take(i).ToList();
        }
    }
}
