using NLog;
using System;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading.Tasks;

namespace Bradefen.Host.WindowsService;

internal static class Program {
	/// <summary>
	/// The main entry point for the application.
	/// </summary>
	private static void Main() {
		var logger = LogManager.GetCurrentClassLogger();
		if (!OperatingSystem.IsWindows()) {
			// Services run under ServiceBase on Windows only; elsewhere the host runs until Ctrl+C or SIGTERM.
			RunUntilStopped().GetAwaiter().GetResult();
			return;
		}

		logger.Debug("Configured logging. Starting windows service.");

		var service = new BradefenService();
		logger.Debug("Created service instance.");
		// Blocks until the service stops, so the next line logs only after shutdown.
		ServiceBase.Run(service);
		logger.Debug("Service started.");
	}

	private static async Task RunUntilStopped() {
		var stopped = new TaskCompletionSource();
		using var sigInt = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; stopped.TrySetResult(); });
		using var sigTerm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stopped.TrySetResult(); });
		try {
			await BradefenHost.Instance.Start();
		} catch (Exception ex) {
			// As the service's OnStart: a failed start is logged and the host stopped.
			LogManager.GetCurrentClassLogger().Error(ex, "Start error: " + ex.Message);
			stopped.TrySetResult();
		}
		await stopped.Task;
		await BradefenHost.Instance.Stop();
	}
}
