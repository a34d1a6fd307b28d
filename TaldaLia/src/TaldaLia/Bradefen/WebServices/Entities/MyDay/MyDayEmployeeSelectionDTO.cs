using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
    /// <summary>
    /// Represents an employee for MyDay summary generation
    /// </summary>
    [DataContract]
    public class MyDayEmployeeSelectionDTO : BaseDTO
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
        /// Gets or sets the application user unique identifier.
        /// </summary>
        /// <value>
        /// The application user unique identifier.
        /// </value>
        [DataMember]
        public int AppUserI3D { get; set; }

        /// <summary>
        /// Gets or sets the departement unique identifier.
        /// </summary>
        /// <value>
        /// The departement unique identifier.
        /// </value>
        [DataMember]
        public int DepartementI3D { get; set; }
    }
}
