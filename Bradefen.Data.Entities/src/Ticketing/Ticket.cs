/*
 * Ticket record with its own string TicketId instead of deriving from BaseEntity. It holds an
 * expiry date, device and license strings, a 64-bit ApplicationID and optional user, web-account
 * and monitoring-token numbers, beside a WebAccount reference.
 */
using System;
using Bradefen.Data.Entities.Administration.Logins;

namespace Bradefen.Data.Entities.Ticketing
{
    public class Ticket
    {
        public virtual string TicketId { get; set; }

        public virtual DateTime ExpiryDate { get; set; }

        public virtual string DeviceId { get; set; }

        public virtual Int64 ApplicationID { get; set; }

        public virtual string LicenseGUID { get; set; }

        public virtual int? UserI3D { get; set; }

        public virtual int? WebAccountI3D { get; set; }

        public virtual int? MonitoringTokenI3D { get; set; }

        public virtual WebAccount WebAccount { get; set; }
    }
}
