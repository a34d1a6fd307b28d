/*
 * Works out this machine's hardware ID once, when the object is constructed, and offers two
 * commands. One command copies the ID to the clipboard, and the other passes a fixed web address
 * to ProcessHelper.Start. If generating the ID throws, HardwareId holds a localized error text
 * instead.
 */
using Bradefen.Core.Utils;
using Bradefen.Office.Client.Licensing;
using TaldaLia.misc.ConnectionManager.Resources;
using DevExpress.Mvvm;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.misc.ConnectionManager.Dialogs;

public class HardwareIdViewModel : BindableBase
{
	public string HardwareId { get; }

	public DevExpress.Mvvm.DelegateCommand SendToBradefenCommand { get; }

    public DevExpress.Mvvm.DelegateCommand CopyCommand { get; }

    public HardwareIdViewModel()
    {
        HardwareId = GetHardwareId();

		SendToBradefenCommand = new(SendToBradefen);
        CopyCommand = new(() =>
		{
			Clipboard.SetText(HardwareId);
		});
    }

	private string GetHardwareId()
	{
		try
		{
			// Takes the first entry of type WindowsV1. If there is no such entry, the
			// null-conditional operator yields null, so HardwareId is null.
			string hardwareId = HardwareIdGenerator.GetAllHardwareIds().FirstOrDefault(f => f.Type == HardwareIdType.WindowsV1)?.ToString();
			return hardwareId;
		}
		catch
		{
			return LocalizedStrings.HardwareIdViewModel_GetHardwareId_Beim_generieren_der_Hardware_ID_ist_ein_Fehler_aufgetreten_;
		}
	}

	private void SendToBradefen()
	{
        ProcessHelper.Start($"https://serviceboard.vendor.example/webrequestpage/04d43ea2-15fb-40fc-8050-4cbbfe218895");
    }
}
