using System.Windows;

namespace RMM.Installer
{
    /// <summary>
    /// The WPF application; the Bootstrapper hooks its startup and picks the start mode.
    /// </summary>
    public partial class App : Application
    {
        private readonly Bootstrapper _bootstrapper;

        public App()
        {
            _bootstrapper = new Bootstrapper();
        }
    }
}
