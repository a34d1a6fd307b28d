/*
 * Logs one bookkeeping import: when it ran, the employee who ran it, its kind and state as plain
 * ints, and the imported file's text.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping
{
    [DataContract]
    public class BookKeepingImportHistoryDTO : BaseDTO
    {
        [DataMember]
        public DateTime ImportTime { get; set; }

        [DataMember]
        public EmployeePreviewDTO ImportUser { get; set; }

        [DataMember]
        public int ImportKind { get; set; }

        [DataMember]
        public string ImportFileText { get; set; }

        [DataMember]
        public int State { get; set; }
    }
}
