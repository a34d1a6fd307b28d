using NLog;
using System.ServiceProcess;

namespace Bradefen.Host.WindowsService;

internal static class Program {
	/// <summary>
	/// The main entry point for the application.
	/// </summary>
	private static void Main() {
		var logger = LogManager.GetCurrentClassLogger();
		logger.Debug("Configured logging. Starting windows service.");

		var service = new BradefenService();
		logger.Debug("Created service instance.");
		// Blocks until the service stops, so the next line logs only after shutdown.
		ServiceBase.Run(service);
		logger.Debug("Service started.");
	}
}
