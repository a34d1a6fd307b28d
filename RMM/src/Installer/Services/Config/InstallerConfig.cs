/*
 * Holds the installer settings read from the app configuration. The setter for MonitoringVersion
 * accepts only text that Version.TryParse can read and turns blank text into null.
 */
using System;

namespace RMM.Installer.Services.Config
{
  public class InstallerConfig
  {
    private string _monitoringVersion;

    public string MonitoringVersion
    {
      get { return _monitoringVersion; }
      set
      {
        // Blank or whitespace input stores null rather than throwing, so the property can be
        // cleared.
        if (string.IsNullOrWhiteSpace(value))
        {
          _monitoringVersion = null;
        }
        else
        {
          Version version;
          // The text is stored exactly as given and is not normalized: "2.0.1" stays "2.0.1", and
          // "1" throws because Version.TryParse needs at least a major and a minor part.
          if (Version.TryParse(value, out version))
            _monitoringVersion = value;
          else
            throw new FormatException("Cannot set MonitoringVersion to a value of \"" + value + "\" because it's not parsable by Version.TryParse");
        }
      }
    }

    public string WebServiceUrl1 { get; set; }
    public string WebServiceUrl2 { get; set; }
    public string InstallationToken { get; set; }
  }
}
