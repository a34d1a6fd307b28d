/*
 * Records that a video directory was assigned to an employee, with who assigned it and when, a
 * watch-until date, and who last changed it and when.
 */
using System;

namespace Bradefen.Data.Entities.VideoPortal
{
    public class VideoPortalAssignment : BaseEntity
    {
        public virtual int VideoDirectoryID { get; set; }

        public virtual string VideoDirectoryName { get; set; }

        public virtual int EmployeeI3D { get; set; }

        public virtual int AssignedByEmployeeI3D { get; set; }

        public virtual DateTime WatchUntilDate { get; set; }

        public virtual DateTime AssignedAt { get; set; }

        public virtual int ChangedByEmployeeI3D { get; set; }

        public virtual DateTime ChangedAt { get; set; }
    }
}
