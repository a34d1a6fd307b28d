using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
    /// <summary>
    /// Represents a finalized day
    /// </summary>
    [DataContract]
    public class MyDayFinalizedDayDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the employee unique identifier.
        /// </summary>
        /// <value>
        /// The employee unique identifier.
        /// </value>
        [DataMember]
        public int EmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the approved by employee unique identifier.
        /// </summary>
        /// <value>
        /// The approved by employee unique identifier.
        /// </value>
        [DataMember]
        public int? ApprovedByEmployeeI3D { get; set; }
    }
}
