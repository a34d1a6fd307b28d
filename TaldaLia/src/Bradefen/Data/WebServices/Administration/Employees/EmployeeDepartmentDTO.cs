using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Administration.Employees
{
    /// <summary>
    /// Department with its place in sorted lists; State is a plain number.
    /// </summary>
    [DataContract]
    public class EmployeeDepartmentDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Bezeichung der Abteilung
        /// </summary>
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// Status der Abteilung
        /// </summary>
        [DataMember]
        public Int32 State { get; set; }

        /// <summary>
        /// Position in der Liste
        /// </summary>
        [DataMember]
        public Int32 SortPosition { get; set; }

        /// <summary>
        /// Sichtbar in der Planung
        /// </summary>
        [DataMember]
        public Boolean IsVisible { get; set; }

        /// <summary>
        /// Preview entries of the employees in this department; it can be null when they were not
        /// loaded.
        /// </summary>
        [DataMember]
        public IList<EmployeePreviewDTO> Employees { get; set; }

        #endregion
    }
}
