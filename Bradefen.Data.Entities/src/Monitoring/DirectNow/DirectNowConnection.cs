/*
 * Links a device GUID to an employee key.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.DirectNow
{
    public class DirectNowConnection : BaseEntity
    {
        public virtual Guid DeviceGuid { get; set; }
        public virtual int EmployeeI3D { get; set; }
    }
}
