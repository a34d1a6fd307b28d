/*
 * Shows each modal DevExpress message box the connection manager needs: questions about starting
 * the service, deleting services or data, creating a directory and turning off Active Directory
 * login, plus error and result notices. Most texts come from LocalizedStrings, filled through
 * string.Format with newlines and exception text, while the database-deletion texts are fixed
 * German strings. The shared SilentMode flag makes every public method skip its dialog. Notices
 * then do nothing, and each question returns a fixed answer that differs from method to method, so
 * a silent run follows predetermined decisions.
 */
using TaldaLia.misc.ConnectionManager.Resources;
using Bradefen.Core.Extensions;
using DevExpress.Xpf.Core;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows;
using DevExpress.Utils;
using TaldaLia.misc.ConnectionManager.DeleteBradefenData;

namespace TaldaLia.misc.ConnectionManager.Helpers;

public static class MessageHelper
{
    /// <summary>
    /// When true, no dialog is shown. Yes/no methods then answer with a per-method default: true
    /// for starting the service, deleting an additional service, creating an empty directory and
    /// deactivating Active Directory login; false for opening the event viewer and for both
    /// data-deletion confirmations; null for the customer-database warning.
    /// </summary>
    public static bool SilentMode { get; set; } = false;

    public static bool AskWhetherToStartService()
    {
        if (SilentMode)
            return true;

        // The format string takes two newlines, and the start question is appended after them as a
        // separate localized string.
        string message = string.Format(LocalizedStrings.MessageHelper_AskWhetherToStartService_Die_Konfiguration_wurde_erfolgreich_gespeichert__0__1_, Environment.NewLine, Environment.NewLine) + LocalizedStrings.MessageHelper_AskWhetherToStartService_Soll_der_Dienst_nun_gestartet_werden_;

        string title = LocalizedStrings.MessageHelper_AskWhetherToStartService_Erfolgreich_gespeichert;

        // Only an explicit Yes counts as consent; No, or closing the box, returns false.
        if (DXMessageBox.Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Information) is MessageBoxResult.Yes)
            return true;

        return false;
    }

    public static void ErrorWhenSavingConfig(Exception exception)
    {
        if (SilentMode)
            return;

        // The text from exception.GetFullMessage fills the third placeholder, after the two
        // newlines.
        string message = string.Format(LocalizedStrings.MessageHelper_ErrorWhenSavingConfig_Beim_Speichern_der_Konfiguration_ist_ein_Fehler_aufgetreten__0__1__2_, Environment.NewLine, Environment.NewLine, exception.GetFullMessage());

        string title = LocalizedStrings.MessageHelper_ErrorWhenSavingConfig_Fehler;

        DXMessageBox.Show(message, title, MessageBoxButton.OK);
    }

    public static void ServiceStartedSuccessfully(string serviceDisplayName)
    {
        if (SilentMode)
            return;

        string message = string.Format(LocalizedStrings.MessageHelper_ServiceStartedSuccessfully_Der_Dienst___0___wurde_erfolgreich_gestartet_, serviceDisplayName);

        string title = LocalizedStrings.MessageHelper_ServiceStartedSuccessfully_Dienst_gestartet;

        DXMessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Information);
    }

    public static bool DidntStartServiceAskToShowEventViewer()
    {
        // In silent mode this question answers false, unlike most other yes/no prompts here, so a
        // silent run never gets a yes for showing the event viewer.
        if (SilentMode)
            return false;

        // The message is built from three localized pieces: the problem note, the hint pointing to
        // the Windows application log, and the closing question.
        string message = string.Format(LocalizedStrings.MessageHelper_DidntStartServiceAskToShowEventViewer_Es_scheint_ein_Problem_beim_Starten_des_Dienstes_zu_geben__0_, Environment.NewLine) +
            string.Format(LocalizedStrings.MessageHelper_DidntStartServiceAskToShowEventViewer_Für_weitere_Informationen_prüfen_Sie_bitte_die_Ereignisanzeige_unter__Windows_Protokolle_____Anwendung___0__1_, Environment.NewLine, Environment.NewLine) +
            LocalizedStrings.MessageHelper_DidntStartServiceAskToShowEventViewer_Soll_die_Ereignisanzeige_nun_aufgerufen_werden_;

        string title = LocalizedStrings.MessageHelper_DidntStartServiceAskToShowEventViewer_Probleme_beim_Starten_des_Dienstes;

        return DXMessageBox.Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Warning) is MessageBoxResult.Yes;
    }

    public static void ErrorWhenStartingService(Exception exception)
    {
        if (SilentMode)
            return;

        string message = string.Format(LocalizedStrings.MessageHelper_ErrorWhenStartingService_Beim_Starten_des_Dienstes_ist_ein_Fehler_aufgetreten__0__1__2_, Environment.NewLine, Environment.NewLine, exception.GetFullMessage());

        string title = LocalizedStrings.MessageHelper_ErrorWhenStartingService_Fehler_beim_Starten_des_Dienstes;

        // A failed start is shown with a warning icon; failed status checks and failed stops below
        // use the error icon.
        DXMessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Warning);
    }

    public static void ErrorWhenCheckingForServiceState(Exception exception)
    {
        if (SilentMode)
            return;

        string message = string.Format(LocalizedStrings.MessageHelper_ErrorWhenCheckingForServiceState_Beim_Prüfen_des_Dienstes_ist_ein_Fehler_aufgetreten__0__1__2_, Environment.NewLine, Environment.NewLine, exception.GetFullMessage());

        string title = LocalizedStrings.MessageHelper_ErrorWhenCheckingForServiceState_Fehler_beim_Püfen_des_Dienstes;

        DXMessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Error);
    }

    public static void ErrorWhenStopingTheService(Exception exception)
    {
        if (SilentMode)
            return;

        string message = string.Format(LocalizedStrings.MessageHelper_ErrorWhenStopingTheService_Beim_Stoppen_des_Dienstes_ist_ein_Fehler_aufgetreten__0__1__2_, Environment.NewLine, Environment.NewLine, exception.GetFullMessage());

        string title = LocalizedStrings.MessageHelper_ErrorWhenStopingTheService_Fehler_beim_Stoppen_des_Dienstes;

        DXMessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Error);
    }

    public static void MissingInput()
    {
        if (SilentMode)
            return;

        // Uses the default OK button and no icon.
        DXMessageBox.Show(LocalizedStrings.MessageHelper_MissingInput_Bitte_prüfen_Sie_die_Felder_, LocalizedStrings.MessageHelper_MissingInput_Eingabe_fehlerhaft);
    }

    public static void UserCheckWarning()
    {
        if (SilentMode)
            return;

        DXMessageBox.Show(LocalizedStrings.MessageHelper_UserCheckWarning_, LocalizedStrings.MessageHelper_UserCheckWarning_Bitte_Überprüfen, MessageBoxButton.OK, MessageBoxImage.Warning);
    }

    public static void ErrorOnUpdatingAdditionalService(string serviceName, string message)
    {
        if (SilentMode)
            return;

        // The caller's message text goes after a newline, below the service name.
        DXMessageBox.Show(string.Format(LocalizedStrings.MessageHelper_ErrorOnUpdatingAdditionalService_Fehler_beim_Aktualisieren_des_Unter_Web_Services__0___1_Meldung___2_, serviceName, Environment.NewLine, message));
    }

    public static void ErrorOnDeletingAdditionalService(string serviceName, string message)
    {
        if (SilentMode)
            return;

        DXMessageBox.Show(string.Format(LocalizedStrings.MessageHelper_ErrorOnDeletingAdditionalService_Zurücksetzen_des_Services__0__hat_nicht_funktioniert__1_Meldung___2_, serviceName, Environment.NewLine, message));
    }

    public static bool AskIfAdditionalServiceShouldBeDeleted(string serviceName)
    {
        // Silent mode confirms the deletion, so the service is deleted without asking.
        if (SilentMode)
            return true;

        MessageBoxResult result = DXMessageBox.Show(string.Format(LocalizedStrings.MessageHelper_AskIfAdditionalServiceShouldBeDeleted_Soll_der_Service__0__gelöscht_werden_, serviceName), LocalizedStrings.MessageHelper_AskIfAdditionalServiceShouldBeDeleted_Service_löschen_, MessageBoxButton.YesNo, MessageBoxImage.Question);

        return result is MessageBoxResult.Yes;
    }

    /// <summary>
    /// Returns a tri-state answer: Yes gives true, No gives false, and Cancel or any other result
    /// gives null, so callers can tell "use the chosen directory" apart from "abort". Silent mode
    /// answers true.
    /// </summary>
    public static bool? AskIfAEmptyDirectoryShouldBeCreated()
    {
        if (SilentMode)
            return true;

        MessageBoxResult result = DXMessageBox.Show(LocalizedStrings.MessageHelper_AskIfAEmptyDirectoryShouldBeCreated_Das_ausgewählte_Verzeichnis_ist_nicht_leer__soll_ein_leeres_Verzeichnis_für_den_Dienst_erstellt_werden_, LocalizedStrings.MessageHelper_AskIfAEmptyDirectoryShouldBeCreated_Verzeichnisauswahl, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

        if (result is MessageBoxResult.Yes)
            return true;
        else if (result is MessageBoxResult.No)
            return false;
        else
            return null;
    }

    public static bool ReallyDeactivateActiveDirectoryLogin()
    {
        // Silent mode confirms, so Active Directory login gets deactivated even though the RADIUS
        // warning is never shown.
        if (SilentMode)
            return true;

        string title = LocalizedStrings.MessageHelper_ReallyDeactivateActiveDirectoryLogin_Active_Directory_Anmeldung_benötigt_;

        string message = string.Format(LocalizedStrings.MessageHelper_ReallyDeactivateActiveDirectoryLogin_Achtung__Sie_deaktivieren_die_Active_Directory_Anmeldung__obwohl_die_Zwei_Faktor_Authentifizierung_mit_RADIUS_Server_noch_aktiviert_ist___0_Die_Zwei_Faktor_Authentifizierung_mit_RADIUS_Server_funktioniert_jedoch_nur_in_Kombination_mit_der_Active_Directory_Anmeldung__1__2_Möchten_Sie_wirklich_die_Active_Directory_Anmeldung_deaktivieren_,
            Environment.NewLine, Environment.NewLine, Environment.NewLine);

        var result = DXMessageBox.Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Warning);
        return result is MessageBoxResult.Yes;
    }

    /// <summary>
    /// Return values: null means no warning was shown, either because of silent mode, because
    /// executeServices is false or because the instance does not match. Default means the user
    /// cancelled, False means the services should not run, and True means the user insisted twice.
    /// Example: instance "SQL-TEST01.example\inst" with executeServices true matches, Yes then No
    /// yields True.
    /// </summary>
    public static DefaultBoolean? WarnIfCustomerDatabaseAndExecuteServices(string? sqlServerInstance, bool executeServices)
    {
        if (SilentMode)
            return null;

        // The prefix test ignores case; a null instance is turned into false by the ?? and never
        // warns.
        bool warnCustomerDatabaseAndExecuteServices = sqlServerInstance?.StartsWith("sql-test01.example", StringComparison.InvariantCultureIgnoreCase) ?? false;
        if (executeServices && warnCustomerDatabaseAndExecuteServices)
        {
            string message = string.Format(LocalizedStrings.MessageHelper_WarnIfCustomerDatabaseAndExecuteServices_Es_sieht_so_aus__als_ob_es_sich_bei_dieser_Datenbank_um_eine_Kunden_Datenbank_handelt__0_Sollen_die_integrierten_Dienste_wirklich_ausgeführt_werden_, Environment.NewLine);
            var warningResult = DXMessageBox.Show(message, "Integrierten Dienste auf Kundendatenbank", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
            if (warningResult is MessageBoxResult.Cancel)
                return DefaultBoolean.Default;
            else if (warningResult is MessageBoxResult.Yes)
                return WarnAgainFurCustomerDatabase();
            // The only result left here is No, which means the services should not run.
            return DefaultBoolean.False;
        }

        return null;
    }

    /// <summary>
    /// The follow-up question asks whether the services should be deactivated, so the answer is
    /// inverted: Yes returns False (do not run them) and No returns True. It has no SilentMode
    /// check of its own and is only reached from the method above, after its check.
    /// </summary>
    private static DefaultBoolean WarnAgainFurCustomerDatabase()
    {
        string message = string.Format(LocalizedStrings.MessageHelper_WarnAgainFurCustomerDatabase_Sind_Sie_sich_wirklich_sicher__0_Damit_werden_Artikelimporte__Eskalationen__EDI_Importe__etc_für_diese_Kunden_Datenbank_ausgeführt__1__2_Besser_und_sicherer_wäre_es__die_integrierten_Dienste_nicht_ausführen_zu_lassen__3__4_Sollen_die_integrierten_Dienste_deaktiviert_werden_,
            Environment.NewLine, Environment.NewLine, Environment.NewLine, Environment.NewLine, Environment.NewLine);

        var warningResultSecondTime = DXMessageBox.Show(message, LocalizedStrings.MessageHelper_WarnAgainFurCustomerDatabase_Integrierte_Dienste_deaktivieren_, MessageBoxButton.YesNo, MessageBoxImage.Warning);
        if (warningResultSecondTime is MessageBoxResult.Yes)
            return DefaultBoolean.False;
        return DefaultBoolean.True;
    }

    public static void ErrorWhenCheckingBradefenData(Exception exception)
    {
        if (SilentMode)
            return;

        // Only exception.Message is shown here, not the full message chain used by the other error
        // methods.
        string message = "Fehler beim Prüfen der Datenbankobjekte: " + exception.Message;

        string title = "Fehler";

        DXMessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Error);
    }

    public static void DeleteBradefenDataPartialSuccess(int successCount, int failedCount, string failedList)
    {
        if (SilentMode)
            return;

        // failedList is appended directly after the colon, so the caller must supply its own
        // leading line breaks or separators.
        string message = $"{successCount} Objekt(e) wurden gelöscht, {failedCount} Objekt(e) konnten nicht gelöscht werden:{failedList}";

        string title = "Ergebnis";

        DXMessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Warning);
    }

    public static void DeleteBradefenDataSuccess(int successCount)
    {
        if (SilentMode)
            return;

        string message = $"{successCount} Objekt(e) wurden erfolgreich gelöscht.";

        string title = "Ergebnis";

        DXMessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Information);
    }

    public static void DeleteBradefenDataCancelled(int successCount)
    {
        if (SilentMode)
            return;

        // The count of objects already deleted is added only when at least one was deleted; with
        // zero the plain abort text is shown.
        string message = successCount > 0
            ? $"Der Löschvorgang wurde abgebrochen. {successCount} Objekt(e) wurden vor dem Abbruch gelöscht."
            : "Der Löschvorgang wurde abgebrochen.";

        string title = "Abgebrochen";

        DXMessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Warning);
    }

    public static bool ConfirmDeleteBradefenData(IReadOnlyList<DeleteItemViewModel> itemsToDelete, string databaseName)
    {
        // Silent mode answers no, so data is never deleted without an interactive confirmation.
        if (SilentMode)
            return false;

        // Items are grouped by type only for the summary lines; the list itself is not changed.
        var tables = itemsToDelete.Where(i => i.ItemType == DeleteItemType.Table).ToList();
        var views = itemsToDelete.Where(i => i.ItemType == DeleteItemType.View).ToList();
        var storedProcedures = itemsToDelete.Where(i => i.ItemType == DeleteItemType.StoredProcedure).ToList();
        var functions = itemsToDelete.Where(i => i.ItemType == DeleteItemType.Function).ToList();
        var directories = itemsToDelete.Where(i => i.ItemType == DeleteItemType.Directory).ToList();

        // Types with no items get no bullet line. Example: 3 tables and 1 view give "• 3
        // Tabelle(n)" and "• 1 View(s)" on separate lines, and the headline says 4 elements.
        var parts = new List<string>();
        if (tables.Count > 0) parts.Add($"• {tables.Count} Tabelle(n)");
        if (views.Count > 0) parts.Add($"• {views.Count} View(s)");
        if (storedProcedures.Count > 0) parts.Add($"• {storedProcedures.Count} Stored Procedure(s)");
        if (functions.Count > 0) parts.Add($"• {functions.Count} Funktion(en)");
        if (directories.Count > 0) parts.Add($"• {directories.Count} Verzeichnis(se)");

        var itemList = string.Join(Environment.NewLine, parts);

        string message = $"ACHTUNG: Stellen Sie sicher, dass sie auf der richtigen Datenbank sind! \r\n" +
            $"Ausgewählte Datenbank: {databaseName} \r\n\r\n" +
            $"Bitte erstellen Sie vor dem Fortfahren ein Datenbank-Backup!\r\n\r\n" +
            $"Folgende {itemsToDelete.Count} Elemente werden gelöscht:\r\n\r\n{itemList}\r\n\r\n" +
            $"Möchten Sie fortfahren?";

        string title = "Daten löschen";

        // The application's main window is passed as the owner of the dialog, and only Yes counts
        // as confirmation.
        return DXMessageBox.Show((FrameworkElement)System.Windows.Application.Current.MainWindow, message, title, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
    }

    /// <summary>
    /// Final confirmation after ConfirmDeleteBradefenData. In silent mode it again answers no.
    /// </summary>
    public static bool ConfirmDeleteBradefenDataFinal()
    {
        if (SilentMode)
            return false;

        string message = $"Dies ist Ihre letzte Chance abzubrechen.\r\n\r\n" +
            $"Alle ausgewählten Daten werden unwiderruflich gelöscht!\r\n\r\n" +
            $"Möchten Sie wirklich fortfahren?";

        string title = "Endgültige Bestätigung";

        // The Stop icon sets this last prompt apart from the first warning; again only Yes
        // proceeds.
        return DXMessageBox.Show((FrameworkElement)System.Windows.Application.Current.MainWindow, message, title, MessageBoxButton.YesNo, MessageBoxImage.Stop) == MessageBoxResult.Yes;
    }

    public static void ErrorNotZenvirixDatabase(string? databaseType)
    {
        if (SilentMode)
            return;

        // A null or empty database type is shown as "Undefiniert".
        string type = string.IsNullOrEmpty(databaseType) ? "Undefiniert" : databaseType;
        string message = $"Die Datenbank ist als \"{type}\" konfiguriert.\r\n\r\n" +
            $"bradefen Daten können nur aus Zenvirix-Datenbanken entfernt werden, da die Daten nicht mehr benötigt werden.\r\n\r\n" +
            $"Falls Sie bradefen und Zenvirix noch mit der selben Datenbank betreiben, finden Sie in der Zenvirix-Hilfe eine Anleitung zum Trennen der Datenbanken.";
        string title = "Keine Zenvirix-Datenbank";

        DXMessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Error);
    }
}
