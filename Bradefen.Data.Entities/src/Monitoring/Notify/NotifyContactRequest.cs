/*
 * Holds HelpdeskI3D, two device identifiers, a message, an optional State and a creation time in
 * plain, non-virtual properties.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;

namespace Bradefen.Data.Entities.Monitoring.Notify
{
    public class NotifyContactRequest : BaseEntity
    {
        #region Properties

        public int HelpdeskI3D { get; set; }

        public string DeviceID { get; set; }

        /// <summary>
        /// DeviceGuid is nullable, and nothing here ties it to the string DeviceID.
        /// </summary>
        public Guid? DeviceGuid { get; set; }

        public string Message { get; set; }

        public int? State { get; set; }

        public DateTime CreatedDate { get; set; }

        public string PersonalNumber { get; set; }

        #endregion
    }
}
