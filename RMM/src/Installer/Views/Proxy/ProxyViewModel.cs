/*
 * Keeps an editable copy of proxy settings for a modal dialog. Initialize copies each field of a
 * ProxyConfig into bindable properties, the view edits them, and GetUpdatedProxy packs the current
 * values into a new ProxyConfig. The OK command is gated by CanOk, which reads only Mode, Url and
 * Port. Initialize has to run before the dialog is shown; otherwise the properties keep their
 * default values, and GetUpdatedProxy returns those.
 */
using DevExpress.Mvvm;
using RMM.Shared;
#pragma warning disable 67

namespace RMM.Installer.Views.Proxy
{
    /// <summary>
    /// Dialog for editing proxy settings. It works on its own copies of the values and closes with
    /// true on OK and false on cancel.
    /// </summary>
    public class ProxyViewModel : Caliburn.Micro.Screen
    {
        /// <summary>
        /// Only Custom mode changes what CanOk demands. The other fields are copied into the result
        /// whatever the mode, so a URL and port typed in Custom mode are still returned after
        /// switching to another mode.
        /// </summary>
        private ProxyMode _mode;
        public ProxyMode Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                Set(ref _mode, value);
            }
        }

        private string _url;
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                Set(ref _url, value);
            }
        }

        /// <summary>
        /// Nullable, so an empty port field can hold null instead of a number; GetUpdatedProxy
        /// passes it on unchanged.
        /// </summary>
        private int? _port;
        public int? Port
        {
            get
            {
                return _port;
            }
            set
            {
                Set(ref _port, value);
            }
        }

        private bool _bypassProxyOnLocal;
        public bool BypassProxyOnLocal
        {
            get
            {
                return _bypassProxyOnLocal;
            }
            set
            {
                Set(ref _bypassProxyOnLocal, value);
            }
        }

        private bool _useDefaultCredentials;
        public bool UseDefaultCredentials
        {
            get
            {
                return _useDefaultCredentials;
            }
            set
            {
                Set(ref _useDefaultCredentials, value);
            }
        }

        private string _domain;
        public string Domain
        {
            get
            {
                return _domain;
            }
            set
            {
                Set(ref _domain, value);
            }
        }

        private string _username;
        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                Set(ref _username, value);
            }
        }

        private string _password;
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                Set(ref _password, value);
            }
        }


        public DelegateCommand OkCommand { get; }
        public DelegateCommand CancelCommand { get; }

        public ProxyViewModel()
        {
            DisplayName = "Proxyeinstellungen";

            // OK is tied to CanOk, so in Custom mode with a blank URL or a missing port it cannot
            // run. Cancel has no condition.
            this.OkCommand = new DelegateCommand(this.Ok, this.CanOk);
            this.CancelCommand = new DelegateCommand(this.Cancel);
        }

        public void Initialize(ProxyConfig config)
        {
            // config must not be null.
            Guard.NotNull(config, nameof(config));

            // Each assignment goes through Set, which raises change notification so the bound
            // fields show these values. The config object itself is not kept, only its values.
            Mode = config.Mode;
            Url = config.Url;
            Port = config.Port;
            BypassProxyOnLocal = config.BypassProxyOnLocal;
            UseDefaultCredentials = config.UseDefaultCredentials;
            Domain = config.Domain;
            Username = config.Username;
            Password = config.Password;
        }

        /// <summary>
        /// Returns a new instance on every call. The ProxyConfig passed to Initialize is never
        /// modified, so a cancelled dialog changes nothing.
        /// </summary>
        public ProxyConfig GetUpdatedProxy()
        {
            // For example, Mode Custom, Url "proxy" and Port 8080 give a new config with those
            // three values, plus the current credential and bypass settings.
            return new ProxyConfig()
            {
                Mode = this.Mode,
                Url = this.Url,
                Port = this.Port,
                BypassProxyOnLocal = this.BypassProxyOnLocal,
                UseDefaultCredentials = this.UseDefaultCredentials,
                Domain = this.Domain,
                Username = this.Username,
                Password = this.Password,
            };
        }

        /// <summary>
        /// Only Custom mode requires a URL and a port. Every other mode can always be confirmed.
        /// </summary>
        private bool CanOk()
        {
            if (Mode == ProxyMode.Custom)
            {
                // A URL of only spaces counts as blank, so " " disables OK just like null.
                if (string.IsNullOrWhiteSpace(Url))
                {
                    return false;
                }

                // A port that is null or 0 counts as missing.
                if (!Port.HasValue || Port.Value == 0)
                {
                    return false;
                }
            }

            return true;
        }

        private void Ok()
        {
            // True becomes the result that ShowDialog hands back to the caller, which then reads
            // GetUpdatedProxy. The close task is not awaited.
            TryCloseAsync(true);
        }

        private void Cancel()
        {
            // False makes the caller skip GetUpdatedProxy, so the edits made here are discarded.
            TryCloseAsync(false);
        }
    }
}
