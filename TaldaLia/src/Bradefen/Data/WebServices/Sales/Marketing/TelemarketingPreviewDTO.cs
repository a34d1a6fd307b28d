/*
 * Carries the summary fields of a telemarketing: number, caption, description, status text, start
 * and end, and the created and changed dates with the employees behind them.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;

namespace Bradefen.Data.WebServices.Sales.Marketing
{
    [DataContract]
    public class TelemarketingPreviewDTO : BaseDTO
    {
        [DataMember]
        public int Number { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Status is a string here, whereas TelemarketingReferenceDTO uses an enum.
        /// </summary>
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// Start and End are non-nullable, so an unset value is DateTime.MinValue, not null as with
        /// CreatedDate and ChangedDate.
        /// </summary>
        [DataMember]
        public DateTime Start { get; set; }
        [DataMember]
        public DateTime End { get; set; }
        [DataMember]
        public DateTime? CreatedDate { get; set; }
        [DataMember]
        public DateTime? ChangedDate { get; set; }
        [DataMember]
        public EmployeePreviewDTO ChangedBy { get; set; }
        [DataMember]
        public EmployeePreviewDTO CreatedBy { get; set; }


	}

}
