/*
 * Roles form a tree. The tree is held twice: as object links (ParentRole, ChildRoles, Employees),
 * which are marked XmlIgnore and are not data members, and as a serializable form (ParentI3D,
 * ChildRolesArray, EmployeesArray) that data-contract serialization carries. Nothing in this class
 * keeps the two forms in step.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Bradefen.Data.Entities.Statistics.StatisticsManagement
{
    [DataContract]
    public class Role : BaseEntity
    {
        [DataMember]
        public override int I3D
        {
            get;
            set;
        }
        [DataMember]
        public virtual string Name
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual Role ParentRole
        {
            get;
            set;
        }
        /// <summary>
        /// In serialized form the parent is known only by this id, not by the ParentRole object.
        /// </summary>
        [DataMember]
        public virtual int ParentI3D
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual IList<Role> ChildRoles
        {
            get;
            set;
        }
        [DataMember]
        public virtual Role[] ChildRolesArray
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual IList<Data.Entities.Mobile.NewMobileEmployee> Employees
        {
            get;
            set;
        }
        [DataMember]
        public virtual Data.Entities.Mobile.NewMobileEmployee[] EmployeesArray
        {
            get;
            set;
        }

        /// <summary>
        /// Returns Name unchanged, so a role with no name shows as null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
