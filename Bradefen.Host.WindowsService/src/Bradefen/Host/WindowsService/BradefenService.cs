/*
 * Ties the shared BradefenHost instance to the Windows service lifecycle, starting it when the
 * service starts and stopping it when the service stops.
 */
using System;
using System.ServiceProcess;

namespace Bradefen.Host.WindowsService;

public class BradefenService : ServiceBase {
	private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

	/// <summary>
	/// As async void, this can return to the service manager before Start completes; a later
	/// failure is logged and Stop ends the service.
	/// </summary>
	protected override async void OnStart(string[] args) {
		try {
			Logger.Info("OnStart started.");
			await BradefenHost.Instance.Start();
			Logger.Info("OnStart finished successfully.");
		} catch (Exception ex) {
			Logger.Error(ex, "OnStart error: " + ex.Message);
			Stop();
		}
	}

	protected override void OnStop() {
		try {
			Logger.Info("OnStop started.");
			// Blocks until the host has stopped, because OnStop is synchronous.
			BradefenHost.Instance.Stop().GetAwaiter().GetResult();
			Logger.Info("OnStop finished successfully.");
		} catch (Exception ex) {
			Logger.Error(ex, "OnStop error: " + ex.Message);
		}
	}
}
