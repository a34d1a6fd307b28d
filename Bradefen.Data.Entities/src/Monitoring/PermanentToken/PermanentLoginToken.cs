/*
 * Records a token bound to a DeviceGuid and CustomerI3D, with its application type, version,
 * optional site, request type, creation time and optional LastContact.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using System;

namespace Bradefen.Data.Entities.Monitoring.PermanentToken
{
    public class PermanentLoginToken: BaseEntity
    {
        #region Properties
        public virtual string Token { get; set; }
        public virtual Guid DeviceGuid { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual DateTime? LastContact { get; set; }

        public virtual TokenApplicationType ApplicationType { get; set; }
        public virtual DateTime CreatedAt { get; set; }

        public virtual string ApplicationVersion { get; set; }
        public virtual int? CustomerSiteI3D { get; set; }

        /// <summary>
        /// The property shares its name with the enum TokenRequestType; being nullable it can stay
        /// unset, unlike ApplicationType.
        /// </summary>
        public virtual TokenRequestType? TokenRequestType { get; set; }
        #endregion
    }
}
