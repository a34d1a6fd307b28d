using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.VideoPortal
{
    /// <summary>
    /// Contains information for a video portal assignment
    /// </summary>
    [DataContract()]
    public class VideoPortalAssignmentDTO : BaseDTO
    {
        /// <summary>
        /// Creates an instance of the VideoPortalAssignmentDTO class
        /// </summary>
        public VideoPortalAssignmentDTO()
        {
            // Local time. With these defaults, a new assignment is due at once unless
            // WatchUntilDate is set. These three dates are not set when deserializing, because the
            // serializer skips the constructor. Members missing from the message stay
            // DateTime.MinValue.
            WatchUntilDate = DateTime.Now;
            AssignedAt = DateTime.Now;
            ChangedAt = DateTime.Now;
        }

        /// <summary>
        /// Gets or sets the video directory ID for the assignment
        /// </summary>
        [DataMember]
        public int VideoDirectoryID { get; set; }
        /// <summary>
        /// Name of the directory in a video portal
        /// </summary>
        [DataMember]
        public string VideoDirectoryName { get; set; }
        /// <summary>
        /// Gets or sets the ID of the employee who should watch the videos
        /// </summary>
        [DataMember]
        public int EmployeeI3D { get; set; }
        /// <summary>
        /// Gets or sets the ID of the employee who issued the video portal assignment
        /// </summary>

        [DataMember]
        public int AssignedByEmployeeI3D { get; set; }
        /// <summary>
        /// Gets or sets the date until which the video(s) shoud be watched
        /// </summary>
        [DataMember]
        public DateTime WatchUntilDate { get; set; }
        /// <summary>
        /// Gets or sets the date when the assignment has been created
        /// </summary>
        [DataMember]
        public DateTime AssignedAt { get; set; }
        /// <summary>
        /// Gets or sets the ID of the employee who changed the assignment
        /// </summary>
        [DataMember]
        public int ChangedByI3D { get; set; }
        /// <summary>
        /// Gets or sets the date when the assignment was changed
        /// </summary>
        [DataMember]
        public DateTime ChangedAt { get; set; }
    }
}
