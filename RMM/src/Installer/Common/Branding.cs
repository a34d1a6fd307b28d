/*
 * Supplies the product names and logo the installer shows. The base class returns generic names
 * and no logo, and each private nested subclass overrides all four members with branded values.
 */
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace RMM.Installer.Common
{
    public class Branding
    {
        /// <summary>
        /// Creates a new instance of the first nested subclass on every read. Its Logo also builds
        /// a new BitmapImage on each access, so a caller that needs one image should keep the
        /// result.
        /// </summary>
        public static Branding Current => new ZenvirixBranding();

        public virtual string Name => null;

        public virtual string InstallerName => "RMM Installer";

        public virtual string AgentName => "RMM Agent";

        public virtual ImageSource Logo => null;

        private class ZenvirixBranding : Branding
        {
            public override string Name => "Zenvirix";

            public override string InstallerName => "Zenvirix RMM Installer";

            public override string AgentName => "Zenvirix RMM Agent";

            /// <summary>
            /// The pack URI points to an image compiled as a resource into the installer assembly,
            /// so loading fails if that resource is missing.
            /// </summary>
            public override ImageSource Logo => new BitmapImage(new System.Uri("pack://application:,,,/RMM.Installer;component/Resources/Images/Logo-Zenvirix.png"));
        }

        private class TalviniaBranding : Branding
        {
            public override string Name => "Talvinia";

            public override string InstallerName => "Talvinia RMM Installer";

            public override string AgentName => "Talvinia RMM Agent";

            public override ImageSource Logo => new BitmapImage(new System.Uri("pack://application:,,,/RMM.Installer;component/Resources/Images/Logo-Talvinia.png"));
        }
    }
}
