/*
 * Adds a typed result list to the paging counters of IPagingList.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Lists
{
    public interface IPagingList<T> : IPagingList
    {
        IList<T> Result { get; set; }
    }
}
