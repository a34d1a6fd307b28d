using Caliburn.Micro;
using Castle.Windsor;
using NLog;
using RMM.Installer.Extensions;
using RMM.Installer.Services.Checks;
using RMM.Installer.Services.Config;
using RMM.Installer.Services.Dialogs;
using RMM.Installer.Services.Installation;
using RMM.Installer.Services.AgentUpdates;
using RMM.Installer.Services.Logging;
using RMM.Installer.Services.WindowsService;
using RMM.Installer.Services.WebService;
using RMM.Installer.Views.Main;
using RMM.Shared;
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using Castle.MicroKernel.Registration;

namespace RMM.Installer
{
    public class Bootstrapper : BootstrapperBase
    {
        /// <summary>
        /// Null until Configure runs; the resolve overrides, the startup paths and the exception
        /// handler all read it, and OnExit disposes it.
        /// </summary>
        private IWindsorContainer _windsorContainer;

        public Bootstrapper()
            : base(true)
        {
            // App uses TLS
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            // Initialize makes Caliburn.Micro call Configure, so the container exists before
            // OnStartup can run.
            Initialize();
        }

        /// <summary>
        /// The key argument is ignored; services are looked up by type only.
        /// </summary>
        protected override object GetInstance(Type service, string key)
        {
            return _windsorContainer.Resolve(service);
        }

        protected override IEnumerable<object> GetAllInstances(Type service)
        {
            // Returns every registered implementation of the type, cast to object for the
            // framework.
            return _windsorContainer.ResolveAll(service).Cast<object>();
        }

        /// <summary>
        /// Injects into each public writable property of the instance a value resolved by the
        /// property's type, skipping properties whose resolved value is null.
        /// </summary>
        protected override void BuildUp(object instance)
        {
            var propertiesWithSetters = instance.GetType().GetProperties()
                .Where(f => f.CanWrite);

            var missing =
                propertiesWithSetters.Select(f => new { Property = f, Value = _windsorContainer.Resolve(f.PropertyType) })
                    .Where(f => f.Value != null).ToList();

            foreach (var missingProperty in missing)
            {
                missingProperty.Property.SetValue(instance, missingProperty.Value);
            }
        }

        protected override void Configure()
        {
            // base.Configure runs first, then the container is created; every later lookup depends
            // on this field being set here.
            base.Configure();

            _windsorContainer = CreateWindsorContainer();
        }

        protected override async void OnStartup(object sender, StartupEventArgs e)
        {
            base.OnStartup(sender, e);

            // The mode checks run in order. For example 'service in.txt' matches here because
            // there are exactly two arguments and the first is 'service' in exact case. 'service'
            // alone has one argument, fails both tests and opens the window.
            if (IsStartAsWindowsService())
            {
                string inputFile = GetInputFilePath();
                await _windsorContainer.Resolve<IWindowsServiceHelper>().Handle(inputFile);
                // Shutdown follows the awaited handler, ending the process without ever showing a
                // window.
                Application.Shutdown();
            }
            else if (IsInstallation())
            {
                try
                {
                    // 'install' alone gives a null directory, while 'install D:\Agent' passes its
                    // second argument on as the target directory.
                    var customInstallationDirectory = GetCustomInstallationDirectory();

                    var windowsServiceHelper = _windsorContainer.Resolve<IWindowsServiceHelper>();
                    var config = _windsorContainer.Resolve<IInstallerConfigService>();
                    await config.GetConfig();

                    // A default proxy configuration is used because this mode offers no way to
                    // change it; the same instance goes to both the checks and the install.
                    var proxy = new ProxyConfig();

                    CheckResult checkResult = await windowsServiceHelper.RunChecks(proxy);
                    // A failed check is turned into an exception so that it ends in the single
                    // catch below, like any other error here.
                    if (!checkResult.Success)
                    {
                        throw new Exception(checkResult.GetErrorMessage());
                    }

                    var installResult = await windowsServiceHelper.Install(checkResult.CustomerNumber.Value, proxy, customInstallationDirectory);
                    if (!installResult.Success)
                    {
                        throw new Exception(installResult.Error);
                    }

                    Application.Shutdown();
                }
                catch
                {
                    // Any failure, including the check and install results thrown above, ends the
                    // process with exit code 1 and no message; success ends with the default code.
                    Application.Shutdown(1);
                }
            }
            else
            {
                // Without a recognised command the interactive main window is shown.
                var mainViewModel = _windsorContainer.Resolve<MainViewModel>();
                var windowManager = _windsorContainer.Resolve<IWindowManager>();
                windowManager.ShowWindow(mainViewModel);
            }
        }

        protected override void OnExit(object sender, EventArgs e)
        {
            base.OnExit(sender, e);
            // The null-conditional call keeps exit from throwing if the container was never
            // created.
            _windsorContainer?.Dispose();
        }

        protected override void OnUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            base.OnUnhandledException(sender, e);

            // Marking the exception handled keeps the application running after the dialog is
            // shown.
            e.Handled = true;

            // The dialog text is a fixed lead-in, a blank line, then the message chain from
            // GetFullMessage.
            string message = "Ein Fehler ist aufgetreten." + Environment.NewLine + Environment.NewLine + e.Exception.GetFullMessage();
            string caption = "Fehler";
            var dialogService = _windsorContainer.Resolve<IDialogManager>();
            dialogService.Show(message, caption);
        }

        private IWindsorContainer CreateWindsorContainer()
        {
            var container = new WindsorContainer();

            // Every service here is registered as a singleton, so all view models share one
            // instance of each.
            container.Register(
                Component.For<IWindowManager>().ImplementedBy<WindowManager>().LifestyleSingleton()
            );

            container.Register(
                Component.For<IDialogManager>().ImplementedBy<DialogManager>().LifestyleSingleton()
            );

            container.Register(
                Component.For<IEventAggregator>().ImplementedBy<EventAggregator>().LifestyleSingleton()
            );

            container.Register(
                Component.For<ICheckService>().ImplementedBy<CheckService>().LifestyleSingleton()
            );

            container.Register(
                Component.For<IInstallerConfigService>().ImplementedBy<InstallerConfigService>().LifestyleSingleton()
            );

            container.Register(
                Component.For<IWindowsServiceHelper>().ImplementedBy<WindowsServiceHelper>().LifestyleSingleton()
            );

            container.Register(
                Component.For<IWebServiceClient>().ImplementedBy<WebServiceClient>().LifestyleSingleton()
            );

            container.Register(
                Component.For<IInstallationService>().ImplementedBy<InstallationService>().LifestyleSingleton()
            );

            container.Register(
                Component.For<IAgentUpdatesService>().ImplementedBy<AgentUpdatesService>().LifestyleSingleton()
            );

            container.Register(
               Component.For<ILoggingService>().ImplementedBy<LoggingService>().LifestyleSingleton()
            );

            container.Kernel.Resolver.AddSubResolver(new NLogLoggingSubResolver()); //must be done after ILoggingService is registered

            // Registers each class in this assembly that implements INotifyPropertyChanged under
            // its own type as transient, which is how view models such as MainViewModel are
            // resolved by class; each Resolve creates a new instance.
            container.Register(
                Classes.FromThisAssembly()
                    .BasedOn(typeof(System.ComponentModel.INotifyPropertyChanged))
                    .LifestyleTransient()
                    .WithServiceSelf()
            );

            container.Resolve<ILoggingService>();//Force creation of logging instances so all log files exist

            return container;
        }

        /// <summary>
        /// True only for exactly two arguments after the executable path, with the first equal to
        /// 'service' in exact case.
        /// </summary>
        private bool IsStartAsWindowsService()
        {
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            var parameters = commandLineArgs.Skip(1).ToList();
            if (parameters.Count != 2)
            {
                return false;
            }

            return parameters[0] == "service";
        }

        /// <summary>
        /// The only caller runs after IsStartAsWindowsService succeeded, so the count check passes
        /// there and the second argument is returned.
        /// </summary>
        private string GetInputFilePath()
        {
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            var parameters = commandLineArgs.Skip(1).ToList();
            if (parameters.Count != 2)
            {
                return null;
            }

            return parameters[1];
        }

        /// <summary>
        /// Matches 'install' in any letter case as the first argument, whatever follows it; with no
        /// arguments FirstOrDefault yields null, which compares unequal.
        /// </summary>
        private bool IsInstallation()
        {
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            var parameters = commandLineArgs.Skip(1).ToList();

            var command = parameters.FirstOrDefault();
            return string.Equals("install", command, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Returns the second argument, or null when there is none.
        /// </summary>
        private String GetCustomInstallationDirectory()
        {
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            var parameters = commandLineArgs.Skip(1).ToList();

            return parameters.Skip(1).FirstOrDefault();
        }
    }
}
