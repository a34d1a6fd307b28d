/*
 * Launcher settings with public setters so XmlSerializer can fill them; only MonitoringVersion
 * checks its input.
 */
using System;

namespace RMM.Shared
{
    public class LauncherConfig
    {
        private string _monitoringVersion;

        public string Branding { get; set; }

        public string MonitoringVersion
        {
            get { return _monitoringVersion; }
            set
            {
                // Blank values are stored as null. A parseable value is kept exactly as given, not
                // normalized: "2.1.0" is stored, while "2" throws because Version.TryParse needs
                // at least a major and a minor part.
                if (string.IsNullOrWhiteSpace(value))
                {
                    _monitoringVersion = null;
                    return;
                }

                Version parsedVersion;
                if (Version.TryParse(value, out parsedVersion))
                {
                    _monitoringVersion = value;
                    return;
                }
                throw new FormatException("Cannot set MonitoringVersion to a value of \"" + value + "\" because it's not parsable by Version.TryParse");
            }
        }

        public string WebServiceUrl1 { get; set; }

        public string WebServiceUrl2 { get; set; }

        public string PermanentToken { get; set; }

        public ProxyConfig Proxy { get; set; }
    }
}
