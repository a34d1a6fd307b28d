/*
 * Reads the license details from an ILicensingManager once, in the constructor, into read-only
 * properties that the license dialog binds to. Any exception raised while reading is shown to the
 * user in an error message box and is not rethrown.
 */
using Bradefen.Core.Extensions;
using Bradefen.Office.Client.Licensing;
using TaldaLia.misc.ConnectionManager.Resources;
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaldaLia.misc.ConnectionManager.Dialogs;

public class LicenseViewModel : BindableBase
{
    public DateTime CreatedAt { get; }
    public string CompanyName { get; }
    public int? CompanyNumber { get; }
    public string Comment { get; }
    public List<LicenseProductInfo> Products { get; }

    public LicenseViewModel(ILicensingManager licensingManager)
    {
        // The reads run in sequence, so if one throws, every property after it keeps its default
        // value. For example, Products stays null and CreatedAt stays DateTime.MinValue, yet the
        // object is still created.
        try
        {
            CreatedAt = licensingManager.GetCreatedAt().LocalDateTime;
            CompanyName = licensingManager.GetCompanyName();
            CompanyNumber = licensingManager.GetCompanyNumber();
            Comment = licensingManager.GetComment();
            // Only products flagged HasLicense are listed.
            Products = licensingManager.GetProducts().Where(f => f.HasLicense).ToList();
        }
        catch (Exception e)
        {
            string msg = string.Format(LocalizedStrings.LicenseViewModel_LicenseViewModel_Beim_Anzeigen_der_Lizenzdatei_ist_ein_Fehler_aufgetreten__0__1_, Environment.NewLine, e.GetFullMessage());
            string caption = LocalizedStrings.LicenseViewModel_LicenseViewModel_Fehler;
            DXMessageBox.Show(msg, caption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
        }
    }
}
