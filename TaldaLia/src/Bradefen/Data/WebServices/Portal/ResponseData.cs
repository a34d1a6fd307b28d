/*
 * Response envelope that returns a status, a message, an error text and a collection of T results,
 * along with paging details and a record flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Portal
{
    [DataContract]
    public class ResponseData<T>
    {
        [DataMember]
        public StatusCode Status { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Error { get; set; }

        /// <summary>
        /// Starts as an empty List, so a newly constructed response can be added to without a null
        /// check.
        /// </summary>
        [DataMember]
        public ICollection<T> Result { get; set; } = new List<T>();

        [DataMember]
        public bool IsPagedList { get; set; }

        [DataMember]
        public int PageNumber { get; set; }

        [DataMember]
        public int PageSize { get; set; }

        /// <summary>
        /// Total is set independently of Result, so it can report more rows than the current page
        /// holds.
        /// </summary>
        [DataMember]
        public int Total { get; set; }

        private static ResponseData<T> response;

        static ResponseData()
        {
            if (response == null)
            {
                response = new ResponseData<T>();
            }
        }

        /// <summary>
        /// Not derived from Result, so it must be set explicitly to agree with the results.
        /// </summary>
        [DataMember]
        public virtual bool HasRecords { get; set; }
    }
}
