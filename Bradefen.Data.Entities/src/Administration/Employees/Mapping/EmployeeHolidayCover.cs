/*
 * Pairs one personal id with the personal id covering it, and is marked for both binary and
 * data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Administration.Employees.Mapping
{
    [Serializable]
    [DataContract]
    public class EmployeeHolidayCover : DBEntity
    {
        public virtual int PersonalI3D { get; set; }
        public virtual int CoverPersonalI3D { get; set; }
    }
}
