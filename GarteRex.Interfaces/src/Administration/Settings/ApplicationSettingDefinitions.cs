/*
 * Holds one lazily created instance that maps application setting identifiers to fixed English
 * description texts. Only two identifiers have a description, and any other identifier raises
 * ArgumentOutOfRangeException rather than returning a default.
 */
namespace GarteRex.Interfaces.Administration.Settings
{
    using System;

    public sealed class ApplicationSettingDefinitions
    {
        /// <summary>
        /// Lazy uses its default thread-safe mode, so the factory runs once even if several threads
        /// read Instance at the same time.
        /// </summary>
        private static readonly Lazy<ApplicationSettingDefinitions> _instance = new Lazy<ApplicationSettingDefinitions>(() =>
        {
            return new ApplicationSettingDefinitions();
        });

        /// <summary>
        /// The private constructor leaves Instance as the only way to get an object.
        /// </summary>
        private ApplicationSettingDefinitions()
        {
            
        }

        public static ApplicationSettingDefinitions Instance
        {
            get { return _instance.Value;  }
        }

        public string GetApplicationSettingDescription(ApplicationSettingID applicationSettingID)
        {
            switch (applicationSettingID)
            {
                case ApplicationSettingID.DeploymentPackageFTPHostname:
                    return "Contains the Hostname that runs the FTP-Server, where the Packages are located.";
                case ApplicationSettingID.DeploymentPackageFTPPort:
                    return "Contains the Port of the FTP-Server, where the Packages are located.";
                default:
                    throw new ArgumentOutOfRangeException(nameof(applicationSettingID));
            }
        }
    }
}
