using Bradefen.Data.WebServices.Administration.Employees;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
    /// <summary>
    /// Represents a MyDay text with various parameters
    /// </summary>
    [DataContract]
    public class MyDayTextWithParameters
    {
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the parameter source.
        /// </summary>
        [DataMember]
        public MyDayTextParameterSources ParameterSource { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the work items.
        /// </summary>
        [DataMember]
        public IList<MyDayWorkItemDTO> WorkItems { get; set; }

        /// <summary>
        /// Gets or sets the work time.
        /// </summary>
        [DataMember]
        public decimal WorkTime { get; set; }

        /// <summary>
        /// Gets or sets the expected work time.
        /// </summary>
        [DataMember]
        public decimal ExpectedWorkTime { get; set; }

        /// <summary>
        /// Gets or sets the employee.
        /// </summary>
        [DataMember]
        public EmployeePreviewDTO Employee { get; set; }

        /// <summary>
        /// Gets or sets the logged in user.
        /// </summary>
        [DataMember]
        public EmployeePreviewDTO LoggedInUser { get; set; }

        /// <summary>
        /// Gets or sets the employees.
        /// </summary>
        [DataMember]
        public IList<EmployeePreviewDTO> Employees { get; set; }
    }
}
