using System;

namespace Bradefen.Data.Entities.EmployeeArea
{
    /// <summary>
    /// The columns of an employee (table Personal) that every employee entity has.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public abstract class EmployeeBase : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual string FirstName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public virtual string LastName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public virtual string ShortSign { get; set; }

        [System.Runtime.Serialization.DataMember]
        public virtual string Email { get; set; }
    }
}
