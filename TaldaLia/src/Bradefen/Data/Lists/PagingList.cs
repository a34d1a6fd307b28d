/*
 * Wraps one page of results together with the total count, the current page number and the number
 * of pages, serialized as a data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Lists;
namespace Bradefen.Data.Lists
{
    [DataContract]
    public class PagingList<T> : IPagingList<T>
    {
        #region Constructors

        public PagingList()
        { }

        /// <summary>
        /// Derives PageCount by ceiling division: a count of 25 with 10 entries per page gives 25 /
        /// 10 = 2 with remainder 5, so 3 pages, and a count of 0 gives 0 pages. An entriesPerPage
        /// of 0 throws DivideByZeroException.
        /// </summary>
        public PagingList(IList<T> result, int count, int currentPage, int entriesPerPage)
        {
            Result = result;
            Count = count;
            this.CurrentPage = currentPage;
            PageCount = count / entriesPerPage;

            if (count % entriesPerPage != 0)
                PageCount++;
        }

        /// <summary>
        /// Takes PageCount as given instead of computing it; note that the parameter order differs
        /// from the other constructor.
        /// </summary>
        public PagingList(int count, int currentPage, int pageCount, IList<T> result)
        {
            this.Count = count;
            this.CurrentPage = currentPage;
            this.PageCount = pageCount;
            this.Result = result;
        }

        #endregion Constructors

        #region Properties

        [DataMember]
        public int Count { get; set; }

        /// <summary>
        /// Stored as passed; neither constructor checks it against PageCount.
        /// </summary>
        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        [DataMember]
        public IList<T> Result { get; set; }

        #endregion Properties
    }
}
