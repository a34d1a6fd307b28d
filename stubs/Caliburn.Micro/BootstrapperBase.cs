// Stand-in for Caliburn.Micro.BootstrapperBase (the WPF platform part of Caliburn.Micro, not served;
// Caliburn.Micro.Core is the real package). Hooks the WPF Application's startup, exit and dispatcher
// exceptions, runs Configure and hands GetInstance/GetAllInstances/BuildUp to IoC.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;

namespace Caliburn.Micro
{
    public abstract class BootstrapperBase
    {
        private readonly bool _useApplication;
        private bool _isInitialized;

        protected BootstrapperBase(bool useApplication = true)
        {
            _useApplication = useApplication;
        }

        protected Application Application { get; set; }

        protected void Initialize()
        {
            if (_isInitialized)
                return;
            _isInitialized = true;

            // Caliburn.Micro also takes a design-mode path and registers the assemblies from
            // SelectAssemblies with AssemblySource before Configure. This stub does neither: it
            // only hooks the application and runs Configure.
            PlatformProvider.Current = new XamlPlatformProvider();

            if (_useApplication)
            {
                Application = Application.Current;
                Application.Startup += OnStartup;
                Application.Exit += OnExit;
                Application.DispatcherUnhandledException += OnUnhandledException;
            }

            Configure();
            IoC.GetInstance = GetInstance;
            IoC.GetAllInstances = GetAllInstances;
            IoC.BuildUp = BuildUp;
        }

        protected virtual void Configure()
        {
        }

        protected virtual object GetInstance(Type service, string key)
        {
            return Activator.CreateInstance(service);
        }

        protected virtual IEnumerable<object> GetAllInstances(Type service)
        {
            return new[] { Activator.CreateInstance(service) };
        }

        protected virtual void BuildUp(object instance)
        {
        }

        protected virtual void OnStartup(object sender, StartupEventArgs e)
        {
        }

        protected virtual void OnExit(object sender, EventArgs e)
        {
        }

        protected virtual void OnUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
        }
    }
}
