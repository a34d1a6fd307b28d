using System;
using System.Linq;

namespace Bradefen.Data.Entities.Administration.Applications
{
    /// <summary>
    /// Versions of applications
    /// </summary>
    public class ApplicationVersion : BaseEntity
    {
        /// <summary>
        /// Application type
        /// </summary>
        public virtual long ApplicationKind { get; set; }

        /// <summary>
        /// Last version that logged in with the app user
        /// </summary>
        public virtual string CurrentVersion { get; set; }

        /// <summary>
        /// Last login of the app user
        /// </summary>
        public virtual DateTime? LastLogin { get; set; }

        /// <summary>
        /// The used app user
        /// </summary>
        public virtual int AppUserI3D { get; set; }

        /// <summary>
        /// Last login of the app user from the PC (client name or IP address)
        /// </summary>
        public virtual string LoginMachine { get; set; }

        /// <summary>
        /// Last login from the IP address from which the app user logged out
        /// </summary>
        public virtual string LoginIP { get; set; }

        /// <summary>
        /// The web account used (which is used to log in as the app user)
        /// This value is only set for app users together with web accounts
        /// </summary>
        public virtual int? WebAccountI3D { get; set; }

        /// <summary>
        /// Monitoring token of the client
        /// </summary>
        public virtual int? MonitoringTokenI3D { get; set; }
    }
}
