/*
 * Carries a device's permanent login token registration; it has no DataContract attributes, so
 * serializers apply their default rules to its public properties.
 */
using Bradefen.Interfaces.Monitoring.PermanentToken;
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.PermanentToken
{
    public class RegisterPermanentLoginTokenRequest
    {
        public Guid DeviceGuid { get; set; }

        public string InstallationToken { get; set; }

        public TokenApplicationType TokenApplicationType { get; set; }
    }
}
