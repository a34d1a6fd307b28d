/*
 * Paging counters shared by every IPagingList<T>; nothing here keeps CurrentPage within PageCount.
 */
namespace Bradefen.Interfaces.Lists
{
    public interface IPagingList
    {
        int Count { get; set; }
        int CurrentPage { get; set; }
        int PageCount { get; set; }
    }
}
