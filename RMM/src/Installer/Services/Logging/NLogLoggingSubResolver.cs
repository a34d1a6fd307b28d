/*
 * A Castle Windsor sub-dependency resolver that gives each component needing an NLog ILogger a
 * logger named after the component's implementation type.
 */
using Castle.Core;
using Castle.MicroKernel;
using Castle.MicroKernel.Context;
using NLog;

namespace RMM.Installer.Services.Logging
{
  public class NLogLoggingSubResolver : ISubDependencyResolver
  {
    public bool CanResolve(CreationContext context, ISubDependencyResolver contextHandlerResolver, ComponentModel model, DependencyModel dependency)
    {
      return dependency.TargetType == typeof(ILogger);
    }

    public object Resolve(CreationContext context, ISubDependencyResolver contextHandlerResolver, ComponentModel model, DependencyModel dependency)
    {
      // For example, WindowsServiceHelper receives a logger named
      // "RMM.Installer.Services.WindowsService.WindowsServiceHelper".
      return LogManager.GetLogger(model.Implementation.FullName);
    }
  }
}
