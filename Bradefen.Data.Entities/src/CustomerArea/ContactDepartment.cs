using System;

namespace Bradefen.Data.Entities.CustomerArea
{
    /// <summary>
    /// Represents a department of a contact person on the customer / supplier side.
    /// </summary>
    [Serializable]
    public class ContactDepartment : PersistedEntity
    {
        /// <summary>
        /// Constructor for class ContactDepartment
        /// </summary>
        public ContactDepartment()
        {
            // New departments start as active (1). A department is disabled only by setting State
            // to 0 explicitly.
            State = 1;
        }

        /// <summary>
        /// PrimaryKey
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        /// Gets or sets department
        /// </summary>
        public virtual string Department { get; set; }

        /// <summary>
        /// Gets or sets comment (memo) about department
        /// </summary>
        public virtual string Comment { get; set; }

        /// <summary>
        /// Status: 0=Disabled, 1=Active
        /// </summary>
        public virtual int State { get; set; }

        /// <summary>
        /// Report group of department
        /// </summary>
        public virtual string ReportGroup { get; set; }
    }
}
