namespace TaldaLia.misc.ConnectionManager.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class LocalizedStrings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal LocalizedStrings() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TaldaLia.misc.ConnectionManager.Resources.LocalizedStrings", typeof(LocalizedStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string AdditionalServiceViewModel_DoSearchServicePath_Bitte_wählen_Sie_das_Verzeichnis_aus__in_das_der_Dienst_eingerichtet_werden_soll_ {
            get {
                return ResourceManager.GetString("AdditionalServiceViewModel_DoSearchServicePath_Bitte_wählen_Sie_das_Verzeichnis_aus__in_das_der_Dienst_eingerichtet_werden_soll_", resourceCulture);
            }
        }

        public static string Anzahl_der_Einträge {
            get {
                return ResourceManager.GetString("Anzahl der Einträge", resourceCulture);
            }
        }

        public static string ConectionManagerView_Wenn_Sie_diese_Einstellung_aktivieren__werden_verschiedene_Dienste__bsp___Artikelimport__Eskalationsserver__etc___vom_Web_Service_ausgeführt_ {
            get {
                return ResourceManager.GetString("ConectionManagerView_Wenn Sie diese Einstellung aktivieren, werden verschiedene Dienste (bsp.: Artikelimport, Eskalationsserver, etc.) vom Web-Service ausgeführt.", resourceCulture);
            }
        }

        public static string ConnecntionManagerView_Falls_Sie_ein_gültiges_Zertifkat__oder_nur_LDAP_verwenden__lassen_Sie_dieses_Feld_bitte_leer_ {
            get {
                return ResourceManager.GetString("ConnecntionManagerView_Falls Sie ein gültiges Zertifkat, oder nur LDAP verwenden, lassen Sie dieses Feld bitte leer.", resourceCulture);
            }
        }

        public static string ConnectionManager_Datenbank {
            get {
                return ResourceManager.GetString("ConnectionManager_Datenbank", resourceCulture);
            }
        }

        public static string ConnectionManagerView_10_0_1_1_oder_mit_Port_10_0_1_1_636 {
            get {
                return ResourceManager.GetString("ConnectionManagerView_10.0.1.1 oder mit Port 10.0.1.1:636", resourceCulture);
            }
        }

        public static string ConnectionManagerView_10_0_2_1_oder_mit_Port_10_0_2_1_1812 {
            get {
                return ResourceManager.GetString("ConnectionManagerView_10.0.2.1 oder mit Port 10.0.2.1:1812", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Absender_E_Mail_Adresse {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Absender E-Mail Adresse", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Achtung_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Achtung!", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Active_Directory_Anmeldung {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Active-Directory_Anmeldung", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Adresse_des_Domain_Controllers {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Adresse des Domain-Controllers", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Adresse_des_RADIUS_Servers {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Adresse des RADIUS-Servers", resourceCulture);
            }
        }

        public static string ConnectionManagerView_aktivieren {
            get {
                return ResourceManager.GetString("ConnectionManagerView_aktivieren", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Anmeldung {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Anmeldung", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Art_der_Zwei_Faktor_Auth {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Art der Zwei-Faktor-Auth", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Ausgewählten_Web_Service_Dienst_löschen {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Ausgewählten Web-Service Dienst löschen", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Benutzername {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Benutzername", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Der_c_entron_Web_Service_kann_nur_so_eine_sichere_Verbindung_mit_dem_Domain_Controller_aufbauen_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Der bradefen Web-Service kann nur so eine sichere Verbindung mit dem Domain-Controller aufbauen.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Der_c_entron_Web_Service_wird_sich_die_Lizenzen_automatisch_vom_Lizenzserver_der_c_entron_software_gmbh_herunterladen_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Der bradefen Web-Service wird sich die Lizenzen automatisch vom Lizenzserver der bradefen software gmbh herunterladen.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Der_Port_ist_optional__Wenn_kein_Port_angegeben_ist__gehen_wir_von_1812__RADIUS_Standard_Port__aus_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Der Port ist optional. Wenn kein Port angegeben ist, gehen wir von 1812 (RADIUS Standard-Port) aus.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Der_Port_ist_optional__Wenn_kein_Port_angegeben_ist__gehen_wir_von_636__LDAPS__bzw__389__LDAP__aus_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Der Port ist optional. Wenn kein Port angegeben ist, gehen wir von 636 (LDAPS) bzw. 389 (LDAP) aus.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Der_Zenvirix_Web_Service_kann_nur_so_eine_sichere_Verbindung_mit_dem_Domain_Controller_aufbauen_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Der Zenvirix Web-Service kann nur so eine sichere Verbindung mit dem Domain-Controller aufbauen.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Der_Zenvirix_Web_Service_wird_sich_die_Lizenzen_automatisch_vom_Lizenzserver_der_Zenvirix_GmbH_herunterladen_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Der Zenvirix Web-Service wird sich die Lizenzen automatisch vom Lizenzserver der Zenvirix GmbH herunterladen.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Der_zweite_Faktor_wird_über_einen_RADIUS_Server_bestätigt_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Der zweite Faktor wird über einen RADIUS-Server bestätigt.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Die_E_Mail_Adresse_von_der_die_Zwei_Faktor_E_Mails_versendet_werden_sollen_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Die E-Mail Adresse von der die Zwei-Faktor E-Mails versendet werden sollen.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Die_Entwickler_Hilfe_Webseite_hilft_Entwicklern_gegen_die_c_entron_Web_Service_API_zu_programmieren_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Die Entwickler Hilfe-Webseite hilft Entwicklern gegen die bradefen Web-Service API zu programmieren.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Die_Entwickler_Hilfe_Webseite_hilft_Entwicklern_gegen_die_Zenvirix_Web_Service_API_zu_programmieren_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Die Entwickler Hilfe-Webseite hilft Entwicklern gegen die Zenvirix Web-Service API zu programmieren.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Die_Zwei_Faktor_Authentifizierung_funktioniert_nur_in_Kombination_mit_der_Active_Directory_Anmeldung_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Die Zwei-Faktor-Authentifizierung funktioniert nur in Kombination mit der Active-Directory Anmeldung.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Die_Zwei_Faktor_Authentifizierung_mit_RADIUS_Server_funktioniert_nur__wenn_die_Active_Directory_Anmeldung_auch_aktiviert_ist_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Die Zwei-Faktor-Authentifizierung mit RADIUS-Server funktioniert nur, wenn die Active-Directory Anmeldung auch aktiviert ist.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Dienst_aktiv {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Dienst aktiv", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Dienst_inaktiv {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Dienst inaktiv", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Dienst_installieren_aktualisieren {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Dienst installieren/aktualisieren", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Dienst_stoppen {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Dienst stoppen", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Dienste {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Dienste", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Dienstname {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Dienstname", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Diese_Adresse_wird_benötigt__damit_der_Web_Service_E_Mails_verschicken_kann_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Diese Adresse wird benötigt, damit der Web-Service E-Mails verschicken kann,", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Dieser_Lizenzserver_ist_unter_https___licence_zenvirix_de__erreichbar__Standard_HTTPS_Port_443__ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Dieser Lizenzserver ist unter https://licence.zenvirix.de/ erreichbar (Standard HTTPS Port 443).", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Drittanbieter_Software_anzeigen {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Drittanbieter Software anzeigen", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Entwickler_Hilfe_Webseite {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Entwickler_Hilfe-Webseite", resourceCulture);
            }
        }

        public static string ConnectionManagerView_erreichbar_unter {
            get {
                return ResourceManager.GetString("ConnectionManagerView_erreichbar unter", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Falls_die_Web_Service_Adresse_oben_bereits_die_öffentliche_Adresse_ist__müssen_Sie_hier_nichts_weiter_eintragen_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Falls die Web-Service Adresse oben bereits die öffentliche Adresse ist, müssen Sie hier nichts weiter eintragen.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Falls_die_Web_Service_Adresse_oben_eine_interne_Adresse_oder_localhost_ist_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Falls die Web-Service Adresse oben eine interne Adresse oder localhost ist,", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Falls_nötig_können_Sie_hier_Proxy_Einstellungen_definieren_damit_der_Web_Service_sich_zum_Lizenzserver_verbinden_kann_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Falls nötig können Sie hier Proxy Einstellungen definieren damit der Web-Service sich zum Lizenzserver verbinden kann.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Fingerabdruck_des_Zertifikats {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Fingerabdruck des Zertifikats", resourceCulture);
            }
        }

        public static string ConnectionManagerView_FQDN_der_Domain {
            get {
                return ResourceManager.GetString("ConnectionManagerView_FQDN der Domain", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Funktioniert_nur_mit_c_entron_Mitarbeitern_und_nicht_mit_Kunden_Web_Accounts_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Funktioniert nur mit bradefen Mitarbeitern und nicht mit Kunden Web-Accounts!", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Funktioniert_sowohl_mit_c_entron_Mitarbeitern_als_auch_mit_Kunden_Web_Accounts_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Funktioniert sowohl mit bradefen Mitarbeitern als auch mit Kunden Web-Accounts!", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Hardware_ID_anzeigen {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Hardware-ID anzeigen", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Hier_wird_ein_SSL_Zertifikat_benötigt__wenn_diese_URL_von_allen_RMM_Agents_aus_einem_Kundennetzwerk_heraus_verwendet_werden_soll {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Hier wird ein SSL-Zertifikat benötigt, wenn diese URL von allen RMM Agents aus einem Kundennetzwerk heraus verwendet werden soll", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Hinweis_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Hinweis!", resourceCulture);
            }
        }

        public static string ConnectionManagerView_in_denen_klickbare_Links_zum_Web_Service_enthalten_sind__z_B__bei_der_Zwei_Faktor_Authentifizierung_mit_E_Mail_Links__ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_in denen klickbare Links zum Web-Service enthalten sind (z.B. bei der Zwei-Faktor-Authentifizierung mit E-Mail Links).", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Integrierte_Dienste_ausführen {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Integrierte Dienste ausführen", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Kennwort {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Kennwort", resourceCulture);
            }
        }

        public static string ConnectionManagerView_können_Sie_hier_zusätzlich_die_Adresse_eintragen__über_die_der_Web_Service_öffentlich_erreichbar_ist_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_können Sie hier zusätzlich die Adresse eintragen, über die der Web-Service öffentlich erreichbar ist.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Lizenzen_anzeigen {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Lizenzen anzeigen", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Lizenzserver {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Lizenzserver", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Manche_RADIUS_Server_benötigen_dieses_Attribut__z_B__Microsoft_Azure__ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Manche RADIUS-Server benötigen dieses Attribut (z.B. Microsoft Azure).", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Name_der_Domain {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Name_der_Domain", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Neuen_Web_Service_Dienst_anlegen {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Neuen Web-Service Dienst anlegen", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Neuer_Service {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Neuer Service", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Öffentliche_URL {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Öffentliche_URL", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Optional__Wird_als__NAS_Identifier__Attribut_an_den_RADIUS_Server_geschickt_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Optional. Wird als \"NAS-Identifier\" Attribut an den RADIUS-Server geschickt.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Optional__Wird_als__NAS_IP_Address__Attribut_an_den_RADIUS_Server_geschickt_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Optional. Wird als \"NAS-IP-Address\" Attribut an den RADIUS-Server geschickt.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Optionales_Attribut_für_den_RADIUS_Serve {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Optionales Attribut für den RADIUS-Serve", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Proxy_verwenden {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Proxy verwenden", resourceCulture);
            }
        }

        public static string ConnectionManagerView_sekunden {
            get {
                return ResourceManager.GetString("ConnectionManagerView_sekunden", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Sie_listet_alle_verfügbaren_Methoden_der_API_auf_und_wie_diese_aufgerufen_werden_können_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Sie listet alle verfügbaren Methoden der API auf und wie diese aufgerufen werden können.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_So_lange_hat_der_Benutzer_Zeit_den_Link_in_der_E_Mail_zu_öffnen_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_So lange hat der Benutzer Zeit den Link in der E-Mail zu öffnen.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_So_lange_hat_der_Benutzer_Zeit_den_zweiten_Faktor_zu_bestätigen_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_So lange hat der Benutzer Zeit den zweiten Faktor zu bestätigen.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Speichern___Installation_abschließen {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Speichern & Installation abschließen", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Status_aktualisieren {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Status aktualisieren", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Tage {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Tage", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Testet_die_Verbindung_zum_Lizenzserver_der_c_entron_software_gmbh_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Testet die Verbindung zum Lizenzserver der bradefen software gmbh.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Testet_die_Verbindung_zum_Lizenzserver_der_Zenvirix_GmbH_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Testet die Verbindung zum Lizenzserver der Zenvirix GmbH.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Testet_die_Verbindung_zum_RADIUS_Server_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Testet die Verbindung zum RADIUS-Server.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Testet_die_Verbindung_zum_SQL_Server_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Testet die Verbindung zum SQL-Server.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Timeout_in_Sekunden {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Timeout in Sekunden", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Tragen_Sie_0_ein__wenn_der_zweite_Faktor_bei_jeder_Anmeldung_bestätigt_werden_muss_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Tragen Sie 0 ein, wenn der zweite Faktor bei jeder Anmeldung bestätigt werden muss.", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Verbindung_testen {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Verbindung_testen", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Web_Service_Adresse {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Web-Service Adresse", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Weitere_Web_Service_Dienste {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Weitere Web-Service Dienste", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Zur_Verschlüsselung_der_Verbindung {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Zur Verschlüsselung der Verbindung", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Zurücksetzen {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Zurücksetzen", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Zwei_Faktor_Authentifizierung__2FA_ {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Zwei-Faktor-Authentifizierung (2FA)", resourceCulture);
            }
        }

        public static string ConnectionManagerView_Zweiter_Faktor_bestätigen_alle {
            get {
                return ResourceManager.GetString("ConnectionManagerView_Zweiter-Faktor bestätigen alle", resourceCulture);
            }
        }

        public static string ConnectionManagerViewAchtung__Bei_den_Mitarbeitern_muss_der_c_entron_Anmeldenamen_mit_dem_Windows_Anmeldenamen_übereinstimmen_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewAchtung! Bei den Mitarbeitern muss der bradefen-Anmeldenamen mit dem Windows-Anmeldenamen übereinstimmen.", resourceCulture);
            }
        }

        public static string ConnectionManagerViewDer_zweite_Faktor_wird_über_einen_Link_in_einer_E_Mail_bestätigt_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewDer zweite Faktor wird über einen Link in einer E-Mail bestätigt.", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Aktualisierung_von_abgelaufenen_Mehrwertsteuer_Satzes_bei_Artikeln_und_Warengruppen {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Aktualisierung_von_abgelaufenen_Mehrwertsteuer_Satzes_bei_Artikeln_und_Warengruppen", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Aktualisierung_von_abgelaufenen_Provisionsschemas {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Aktualisierung_von_abgelaufenen_Provisionsschemas", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Artikelimport {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Artikelimport", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Benachrichtigungen_von__Mein_Tag_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Benachrichtigungen_von__Mein_Tag_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Eskalationsserver {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Eskalationsserver", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Geburtstags_Todo_Einträge {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Geburtstags_Todo_Einträge", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Liste_der_integrierten_Dienste_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Liste_der_integrierten_Dienste_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Mailing_Erinnerung {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Mailing_Erinnerung", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Volltextsuche_für_Dokumente {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Volltextsuche_für_Dokumente", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Wiederkehrende_Tickets__Reportserver {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Wiederkehrende_Tickets__Reportserver", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CheckLicenseServerConnection_Beim_Verbinden_zum_Lizenzserver_ist_ein_Fehler_aufgetreten__0__1_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CheckLicenseServerConnection_Beim_Verbinden_zum_Lizenzserver_ist_ein_Fehler_aufgetreten__0__1_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CheckLicenseServerConnection_Erfolgreich_zum_Lizenzserver_verbunden_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CheckLicenseServerConnection_Erfolgreich_zum_Lizenzserver_verbunden_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CheckRadiusServerConnection_Beim_Verbinden_zum_RADIUS_Server_ist_ein_Fehler_aufgetreten__0__1_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CheckRadiusServerConnection_Beim_Verbinden_zum_RADIUS_Server_ist_ein_Fehler_aufgetreten__0__1_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CheckRadiusServerConnection_Erfolgreich_zum_RADIUS_Server_verbunden_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CheckRadiusServerConnection_Erfolgreich_zum_RADIUS_Server_verbunden_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CheckSqlConnection_Beim_Verbinden_zur_Datenbank_ist_ein_Fehler_aufgetreten_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CheckSqlConnection_Beim_Verbinden_zur_Datenbank_ist_ein_Fehler_aufgetreten_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_ConnectionManagerViewModel_Erfolgreich_zur_Datenbank_verbunden_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_ConnectionManagerViewModel_Erfolgreich_zur_Datenbank_verbunden_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CreateValidator_Bitte_geben_sie_den_Port_des_Proxys_an_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CreateValidator_Bitte_geben_sie_den_Port_des_Proxys_an_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_die_Adresse_des_Proxys_an_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_die_Adresse_des_Proxys_an_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_ein_Kennwort_an_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_ein_Kennwort_an_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_eine_Datenbank_an_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_eine_Datenbank_an_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_eine_URL_an_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_eine_URL_an_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_einen_Benutzernamen_an_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_einen_Benutzernamen_an_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_einen_SQL_Server_an_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_einen_SQL_Server_an_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_GetServerSQLDataint_Probleme_beim_Ausführen_der_Query {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_GetServerSQLDataint_Probleme_beim_Ausführen_der_Query", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_Save_Fehlende_Email_Adressen {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_Save_Fehlende_Email_Adressen", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_Save_Keine_Verbindung_zur_Datenbank__bitte_überprüfen_Sie_die_Verbindungs_Daten__Die_Daten_des_SQL_Server_Check_Tool_sind_damit_nicht_aktuell_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_Save_Keine_Verbindung_zur_Datenbank__bitte_überprüfen_Sie_die_Verbindungs_Daten__Die_Daten_des_SQL_Server_Check_Tool_sind_damit_nicht_aktuell_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_Save_Sie_haben_noch__0__User_die_keine_Emailadresse_hinterlegt_haben__bitte_Überprüfen_sie_dies__Ohne_Hinterlegte_E_Mail_Adresse_ist_2FA__für_diese_User__nicht_möglich_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_Save_Sie_haben_noch__0__User_die_keine_Emailadresse_hinterlegt_haben__bitte_Überprüfen_sie_dies__Ohne_Hinterlegte_E_Mail_Adresse_ist_2FA__für_diese_User__nicht_möglich_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_Save_Warnung_Datenbank_Verbindungsprobleme {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_Save_Warnung_Datenbank_Verbindungsprobleme", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_ShowHardwareId_Generiere_Hardware_ID {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_ShowHardwareId_Generiere_Hardware_ID", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_ShowLicense_Beim_Laden_der_Lizenzen_ist_ein_Fehler_aufgetreten__0__1_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_ShowLicense_Beim_Laden_der_Lizenzen_ist_ein_Fehler_aufgetreten__0__1_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_ShowLicense_Entweder_ist_der_CodeMeter_Dongle_nicht_erreichbar__oder_der_Lizenzserver_kennt_Ihre_Hardware_ID_nicht__0__1_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_ShowLicense_Entweder_ist_der_CodeMeter_Dongle_nicht_erreichbar__oder_der_Lizenzserver_kennt_Ihre_Hardware_ID_nicht__0__1_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_ShowLicense_Fehler {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_ShowLicense_Fehler", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_ShowLicense_Ihre_Hardware_ID_können_Sie_über_den_Button__Hardware_ID_anzeigen__anzeigen_lassen__und_an_c_entron_übertragen_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_ShowLicense_Ihre_Hardware_ID_können_Sie_über_den_Button__Hardware_ID_anzeigen__anzeigen_lassen__und_an_c_entron_übertragen_", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_ShowLicense_Keine_Lizenzen_verfügbar {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_ShowLicense_Keine_Lizenzen_verfügbar", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_ShowLicense_Keine_Verbindung_zum_Lizenzserver {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_ShowLicense_Keine_Verbindung_zum_Lizenzserver", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_ShowLicense_Lade_Lizenzen {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_ShowLicense_Lade_Lizenzen", resourceCulture);
            }
        }

        public static string ConnectionManagerViewModel_ShowLicense_Sie_haben_keine_Lizenzen_vom_Lizenzserver_bekommen__0_ {
            get {
                return ResourceManager.GetString("ConnectionManagerViewModel_ShowLicense_Sie_haben_keine_Lizenzen_vom_Lizenzserver_bekommen__0_", resourceCulture);
            }
        }

        public static string ConnectionMangerView_Wenn_Sie_LDAPS_mit_einem_selbstausgestelltem_Zertifikat_verwenden__tragen_Sie_bitte_hier_den_Fingerabdruck_des_Zertifikats_ein_ {
            get {
                return ResourceManager.GetString("ConnectionMangerView_Wenn Sie LDAPS mit einem selbstausgestelltem Zertifikat verwenden, tragen Sie bitte hier den Fingerabdruck des Zertifikats ein.", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Abbrechen {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Abbrechen", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Active_Directory_Anmeldung_und_2FA_vom_Haupt_Web_Service_übernehmen {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Active-Directory Anmeldung und 2FA vom Haupt-Web-Service übernehmen", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Akzeptieren {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Akzeptieren", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Benutzername {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Benutzername", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Datenbank {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Datenbank", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Dienst {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Dienst", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Dienstname {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Dienstname", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Diese_Adresse_wird_benötigt__damit_der_Web_Service_E_Mails_verschicken_kann_ {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Diese Adresse wird benötigt, damit der Web-Service E-Mails verschicken kann,", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Falls_die_Web_Service_Adresse_oben_bereits_die_öffentliche_Adresse_ist__müssen_Sie_hier_nichts_weiter_eintragen_ {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Falls die Web-Service Adresse oben bereits die öffentliche Adresse ist, müssen Sie hier nichts weiter eintragen.", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Falls_die_Web_Service_Adresse_oben_eine_interne_Adresse_oder_localhost_ist_ {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Falls die Web-Service Adresse oben eine interne Adresse oder localhost ist,", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_in_denen_klickbare_Links_zum_Web_Service_enthalten_sind__z_B__bei_der_Zwei_Faktor_Authentifizierung_mit_E_Mail_Links__ {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_in denen klickbare Links zum Web-Service enthalten sind (z.B. bei der Zwei-Faktor-Authentifizierung mit E-Mail Links).", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Integrierte_Dienste_ausführen {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Integrierte Dienste ausführen", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_können_Sie_hier_zusätzlich_die_Adresse_eintragen__über_die_der_Web_Service_öffentlich_erreichbar_ist_ {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_können Sie hier zusätzlich die Adresse eintragen, über die der Web-Service öffentlich erreichbar ist.", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Öffentliche_Web_Service_Adresse {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Öffentliche Web-Service Adresse", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Passwort {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Passwort", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Pfad {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Pfad", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Testet_die_Verbindung_zum_SQL_Server_ {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Testet die Verbindung zum SQL-Server.", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Verbindung_testen {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Verbindung testen", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Web_Service_Adresse {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Web-Service Adresse", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Wenn_Sie_diese_Einstellung_aktivieren__werden_alle_Daten_zur_Active_Directory_Anmeldung_und_Zwei_Faktor_Authentifizierung_vom_Haupt_Web_Service_an_diesen_Zusätzlichen_Web_Service_übernommen_ {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Wenn Sie diese Einstellung aktivieren, werden alle Daten zur Active-Directory Anmeldung und Zwei-Faktor-Authentifizierung vom Haupt-Web-Service an diesen Zusätzlichen Web-Service übernommen.", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Wenn_Sie_diese_Einstellung_aktivieren__werden_verschiedene_Dienste__bsp___Artikelimport__Eskalationsserver__etc___vom_Web_Service_ausgeführt_ {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Wenn Sie diese Einstellung aktivieren, werden verschiedene Dienste (bsp.: Artikelimport, Eskalationsserver, etc.) vom Web-Service ausgeführt.", resourceCulture);
            }
        }

        public static string EditAdditionalServiceDialog_Zusätzlicher_Web_Service {
            get {
                return ResourceManager.GetString("EditAdditionalServiceDialog_Zusätzlicher Web-Service", resourceCulture);
            }
        }

        public static string HardwareIDView_ {
            get {
                return ResourceManager.GetString("HardwareIDView-", resourceCulture);
            }
        }

        public static string HardwareIDView_Da_die_Hardware_ID_abhängig_von_der_Server_Hardware_ist__kann_es_bei_Änderungen_der_Server_Hardware_oder_Umzug_auf_einen_anderen_Server__dazu_kommen__dass_sich_die_Hardware_ID_ändert_ {
            get {
                return ResourceManager.GetString("HardwareIDView_Da die Hardware-ID abhängig von der Server-Hardware ist, kann es bei Änderungen der Server-Hardware oder Umzug auf einen anderen Server, dazu kommen, dass sich die Hardware-ID ändert.", resourceCulture);
            }
        }

        public static string HardwareIDView_Die_Hardware_ID_wird_verwendet_um_diesen_Server_für_Lizenzierungszwecke_eindeutig_zu_identifizieren_ {
            get {
                return ResourceManager.GetString("HardwareIDView_Die Hardware-ID wird verwendet um diesen Server für Lizenzierungszwecke eindeutig zu identifizieren.", resourceCulture);
            }
        }

        public static string HardwareIdViewModel_GetHardwareId_Beim_generieren_der_Hardware_ID_ist_ein_Fehler_aufgetreten_ {
            get {
                return ResourceManager.GetString("HardwareIdViewModel_GetHardwareId_Beim_generieren_der_Hardware_ID_ist_ein_Fehler_aufgetreten_", resourceCulture);
            }
        }

        public static string Kopieren {
            get {
                return ResourceManager.GetString("Kopieren", resourceCulture);
            }
        }

        public static string LicenseView_Allgemeines {
            get {
                return ResourceManager.GetString("LicenseView_Allgemeines", resourceCulture);
            }
        }

        public static string LicenseView_Anzahl {
            get {
                return ResourceManager.GetString("LicenseView_Anzahl", resourceCulture);
            }
        }

        public static string LicenseView_Ausgestellt_am {
            get {
                return ResourceManager.GetString("LicenseView_Ausgestellt am", resourceCulture);
            }
        }

        public static string LicenseView_Firma {
            get {
                return ResourceManager.GetString("LicenseView_Firma", resourceCulture);
            }
        }

        public static string LicenseView_Gültig_bis {
            get {
                return ResourceManager.GetString("LicenseView_Gültig bis", resourceCulture);
            }
        }

        public static string LicenseView_Gültig_bis_Version {
            get {
                return ResourceManager.GetString("LicenseView_Gültig bis Version", resourceCulture);
            }
        }

        public static string LicenseView_Kein_Kommentar {
            get {
                return ResourceManager.GetString("LicenseView_Kein Kommentar", resourceCulture);
            }
        }

        public static string LicenseView_Kommentar {
            get {
                return ResourceManager.GetString("LicenseView_Kommentar", resourceCulture);
            }
        }

        public static string LicenseView_Nummer {
            get {
                return ResourceManager.GetString("LicenseView_Nummer", resourceCulture);
            }
        }

        public static string LicenseView_Produkt {
            get {
                return ResourceManager.GetString("LicenseView_Produkt", resourceCulture);
            }
        }

        public static string LicenseView_Produkte {
            get {
                return ResourceManager.GetString("LicenseView_Produkte", resourceCulture);
            }
        }

        public static string LicenseView_Test {
            get {
                return ResourceManager.GetString("LicenseView_Test", resourceCulture);
            }
        }

        public static string LicenseView_uneingeschränkt {
            get {
                return ResourceManager.GetString("LicenseView_uneingeschränkt", resourceCulture);
            }
        }

        public static string LicenseView_unlimitiert {
            get {
                return ResourceManager.GetString("LicenseView_unlimitiert", resourceCulture);
            }
        }

        public static string LicenseViewModel_LicenseViewModel_Beim_Anzeigen_der_Lizenzdatei_ist_ein_Fehler_aufgetreten__0__1_ {
            get {
                return ResourceManager.GetString("LicenseViewModel_LicenseViewModel_Beim_Anzeigen_der_Lizenzdatei_ist_ein_Fehler_aufgetreten__0__1_", resourceCulture);
            }
        }

        public static string LicenseViewModel_LicenseViewModel_Fehler {
            get {
                return ResourceManager.GetString("LicenseViewModel_LicenseViewModel_Fehler", resourceCulture);
            }
        }

        public static string MessageHelper_AskIfAdditionalServiceShouldBeDeleted_Service_löschen_ {
            get {
                return ResourceManager.GetString("MessageHelper_AskIfAdditionalServiceShouldBeDeleted_Service_löschen_", resourceCulture);
            }
        }

        public static string MessageHelper_AskIfAdditionalServiceShouldBeDeleted_Soll_der_Service__0__gelöscht_werden_ {
            get {
                return ResourceManager.GetString("MessageHelper_AskIfAdditionalServiceShouldBeDeleted_Soll_der_Service__0__gelöscht_werden_", resourceCulture);
            }
        }

        public static string MessageHelper_AskIfAEmptyDirectoryShouldBeCreated_Das_ausgewählte_Verzeichnis_ist_nicht_leer__soll_ein_leeres_Verzeichnis_für_den_Dienst_erstellt_werden_ {
            get {
                return ResourceManager.GetString("MessageHelper_AskIfAEmptyDirectoryShouldBeCreated_Das_ausgewählte_Verzeichnis_ist_nicht_leer__soll_ein_leeres_Verzeichnis_für_den_Dienst_erstellt_werden_", resourceCulture);
            }
        }

        public static string MessageHelper_AskIfAEmptyDirectoryShouldBeCreated_Verzeichnisauswahl {
            get {
                return ResourceManager.GetString("MessageHelper_AskIfAEmptyDirectoryShouldBeCreated_Verzeichnisauswahl", resourceCulture);
            }
        }

        public static string MessageHelper_AskWhetherToStartService_Die_Konfiguration_wurde_erfolgreich_gespeichert__0__1_ {
            get {
                return ResourceManager.GetString("MessageHelper_AskWhetherToStartService_Die_Konfiguration_wurde_erfolgreich_gespeichert__0__1_", resourceCulture);
            }
        }

        public static string MessageHelper_AskWhetherToStartService_Erfolgreich_gespeichert {
            get {
                return ResourceManager.GetString("MessageHelper_AskWhetherToStartService_Erfolgreich_gespeichert", resourceCulture);
            }
        }

        public static string MessageHelper_AskWhetherToStartService_Soll_der_Dienst_nun_gestartet_werden_ {
            get {
                return ResourceManager.GetString("MessageHelper_AskWhetherToStartService_Soll_der_Dienst_nun_gestartet_werden_", resourceCulture);
            }
        }

        public static string MessageHelper_DidntStartServiceAskToShowEventViewer_Es_scheint_ein_Problem_beim_Starten_des_Dienstes_zu_geben__0_ {
            get {
                return ResourceManager.GetString("MessageHelper_DidntStartServiceAskToShowEventViewer_Es_scheint_ein_Problem_beim_Starten_des_Dienstes_zu_geben__0_", resourceCulture);
            }
        }

        public static string MessageHelper_DidntStartServiceAskToShowEventViewer_Für_weitere_Informationen_prüfen_Sie_bitte_die_Ereignisanzeige_unter__Windows_Protokolle_____Anwendung___0__1_ {
            get {
                return ResourceManager.GetString("MessageHelper_DidntStartServiceAskToShowEventViewer_Für_weitere_Informationen_prüfen_Sie_bitte_die_Ereignisanzeige_unter__Windows_Protokolle_____Anwendung___0__1_", resourceCulture);
            }
        }

        public static string MessageHelper_DidntStartServiceAskToShowEventViewer_Probleme_beim_Starten_des_Dienstes {
            get {
                return ResourceManager.GetString("MessageHelper_DidntStartServiceAskToShowEventViewer_Probleme_beim_Starten_des_Dienstes", resourceCulture);
            }
        }

        public static string MessageHelper_DidntStartServiceAskToShowEventViewer_Soll_die_Ereignisanzeige_nun_aufgerufen_werden_ {
            get {
                return ResourceManager.GetString("MessageHelper_DidntStartServiceAskToShowEventViewer_Soll_die_Ereignisanzeige_nun_aufgerufen_werden_", resourceCulture);
            }
        }

        public static string MessageHelper_ErrorOnDeletingAdditionalService_Zurücksetzen_des_Services__0__hat_nicht_funktioniert__1_Meldung___2_ {
            get {
                return ResourceManager.GetString("MessageHelper_ErrorOnDeletingAdditionalService_Zurücksetzen_des_Services__0__hat_nicht_funktioniert__1_Meldung___2_", resourceCulture);
            }
        }

        public static string MessageHelper_ErrorOnUpdatingAdditionalService_Fehler_beim_Aktualisieren_des_Unter_Web_Services__0___1_Meldung___2_ {
            get {
                return ResourceManager.GetString("MessageHelper_ErrorOnUpdatingAdditionalService_Fehler_beim_Aktualisieren_des_Unter_Web_Services__0___1_Meldung___2_", resourceCulture);
            }
        }

        public static string MessageHelper_ErrorWhenCheckingForServiceState_Beim_Prüfen_des_Dienstes_ist_ein_Fehler_aufgetreten__0__1__2_ {
            get {
                return ResourceManager.GetString("MessageHelper_ErrorWhenCheckingForServiceState_Beim_Prüfen_des_Dienstes_ist_ein_Fehler_aufgetreten__0__1__2_", resourceCulture);
            }
        }

        public static string MessageHelper_ErrorWhenCheckingForServiceState_Fehler_beim_Püfen_des_Dienstes {
            get {
                return ResourceManager.GetString("MessageHelper_ErrorWhenCheckingForServiceState_Fehler_beim_Püfen_des_Dienstes", resourceCulture);
            }
        }

        public static string MessageHelper_ErrorWhenSavingConfig_Beim_Speichern_der_Konfiguration_ist_ein_Fehler_aufgetreten__0__1__2_ {
            get {
                return ResourceManager.GetString("MessageHelper_ErrorWhenSavingConfig_Beim_Speichern_der_Konfiguration_ist_ein_Fehler_aufgetreten__0__1__2_", resourceCulture);
            }
        }

        public static string MessageHelper_ErrorWhenSavingConfig_Fehler {
            get {
                return ResourceManager.GetString("MessageHelper_ErrorWhenSavingConfig_Fehler", resourceCulture);
            }
        }

        public static string MessageHelper_ErrorWhenStartingService_Beim_Starten_des_Dienstes_ist_ein_Fehler_aufgetreten__0__1__2_ {
            get {
                return ResourceManager.GetString("MessageHelper_ErrorWhenStartingService_Beim_Starten_des_Dienstes_ist_ein_Fehler_aufgetreten__0__1__2_", resourceCulture);
            }
        }

        public static string MessageHelper_ErrorWhenStartingService_Fehler_beim_Starten_des_Dienstes {
            get {
                return ResourceManager.GetString("MessageHelper_ErrorWhenStartingService_Fehler_beim_Starten_des_Dienstes", resourceCulture);
            }
        }

        public static string MessageHelper_ErrorWhenStopingTheService_Beim_Stoppen_des_Dienstes_ist_ein_Fehler_aufgetreten__0__1__2_ {
            get {
                return ResourceManager.GetString("MessageHelper_ErrorWhenStopingTheService_Beim_Stoppen_des_Dienstes_ist_ein_Fehler_aufgetreten__0__1__2_", resourceCulture);
            }
        }

        public static string MessageHelper_ErrorWhenStopingTheService_Fehler_beim_Stoppen_des_Dienstes {
            get {
                return ResourceManager.GetString("MessageHelper_ErrorWhenStopingTheService_Fehler_beim_Stoppen_des_Dienstes", resourceCulture);
            }
        }

        public static string MessageHelper_MissingInput_Bitte_prüfen_Sie_die_Felder_ {
            get {
                return ResourceManager.GetString("MessageHelper_MissingInput_Bitte_prüfen_Sie_die_Felder_", resourceCulture);
            }
        }

        public static string MessageHelper_MissingInput_Eingabe_fehlerhaft {
            get {
                return ResourceManager.GetString("MessageHelper_MissingInput_Eingabe_fehlerhaft", resourceCulture);
            }
        }

        public static string MessageHelper_ReallyDeactivateActiveDirectoryLogin_Achtung__Sie_deaktivieren_die_Active_Directory_Anmeldung__obwohl_die_Zwei_Faktor_Authentifizierung_mit_RADIUS_Server_noch_aktiviert_ist___0_Die_Zwei_Faktor_Authentifizierung_mit_RADIUS_Server_funktioniert_jedoch_nur_in_Kombination_mit_der_Active_Directory_Anmeldung__1__2_Möchten_Sie_wirklich_die_Active_Directory_Anmeldung_deaktivieren_ {
            get {
                return ResourceManager.GetString("MessageHelper_ReallyDeactivateActiveDirectoryLogin_Achtung__Sie_deaktivieren_die_Active_Directory_Anmeldung__obwohl_die_Zwei_Faktor_Authentifizierung_mit_RADIUS_Server_noch_aktiviert_ist___0_Die_Zwei_Faktor_Authentifizierung_mit_RADIUS_Server_funktioniert_jedoch_nur_in_Kombination_mit_der_Active_Directory_Anmeldung__1__2_Möchten_Sie_wirklich_die_Active_Directory_Anmeldung_deaktivieren_", resourceCulture);
            }
        }

        public static string MessageHelper_ReallyDeactivateActiveDirectoryLogin_Active_Directory_Anmeldung_benötigt_ {
            get {
                return ResourceManager.GetString("MessageHelper_ReallyDeactivateActiveDirectoryLogin_Active_Directory_Anmeldung_benötigt_", resourceCulture);
            }
        }

        public static string MessageHelper_ServiceStartedSuccessfully_Der_Dienst___0___wurde_erfolgreich_gestartet_ {
            get {
                return ResourceManager.GetString("MessageHelper_ServiceStartedSuccessfully_Der_Dienst___0___wurde_erfolgreich_gestartet_", resourceCulture);
            }
        }

        public static string MessageHelper_ServiceStartedSuccessfully_Dienst_gestartet {
            get {
                return ResourceManager.GetString("MessageHelper_ServiceStartedSuccessfully_Dienst_gestartet", resourceCulture);
            }
        }

        public static string MessageHelper_UserCheckWarning_ {
            get {
                return ResourceManager.GetString("MessageHelper_UserCheckWarning_", resourceCulture);
            }
        }

        public static string MessageHelper_UserCheckWarning_Bitte_Überprüfen {
            get {
                return ResourceManager.GetString("MessageHelper_UserCheckWarning_Bitte_Überprüfen", resourceCulture);
            }
        }

        public static string MessageHelper_WarnAgainFurCustomerDatabase_Integrierte_Dienste_deaktivieren_ {
            get {
                return ResourceManager.GetString("MessageHelper_WarnAgainFurCustomerDatabase_Integrierte_Dienste_deaktivieren_", resourceCulture);
            }
        }

        public static string MessageHelper_WarnAgainFurCustomerDatabase_Sind_Sie_sich_wirklich_sicher__0_Damit_werden_Artikelimporte__Eskalationen__EDI_Importe__etc_für_diese_Kunden_Datenbank_ausgeführt__1__2_Besser_und_sicherer_wäre_es__die_integrierten_Dienste_nicht_ausführen_zu_lassen__3__4_Sollen_die_integrierten_Dienste_deaktiviert_werden_ {
            get {
                return ResourceManager.GetString("MessageHelper_WarnAgainFurCustomerDatabase_Sind_Sie_sich_wirklich_sicher__0_Damit_werden_Artikelimporte__Eskalationen__EDI_Importe__etc_für_diese_Kunden_Datenbank_ausgeführt__1__2_Besser_und_sicherer_wäre_es__die_integrierten_Dienste_nicht_ausführen_zu_lassen__3__4_Sollen_die_integrierten_Dienste_deaktiviert_werden_", resourceCulture);
            }
        }

        public static string MessageHelper_WarnIfCustomerDatabaseAndExecuteServices_Es_sieht_so_aus__als_ob_es_sich_bei_dieser_Datenbank_um_eine_Kunden_Datenbank_handelt__0_Sollen_die_integrierten_Dienste_wirklich_ausgeführt_werden_ {
            get {
                return ResourceManager.GetString("MessageHelper_WarnIfCustomerDatabaseAndExecuteServices_Es_sieht_so_aus__als_ob_es_sich_bei_dieser_Datenbank_um_eine_Kunden_Datenbank_handelt__0_Sollen_die_integrierten_Dienste_wirklich_ausgeführt_werden_", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Aktivieren_und_installieren_Sie_vor_der_Installation_IIS_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Aktivieren und installieren Sie vor der Installation IIS.", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Bitte_tragen_Sie_den_gewünschten_Port_für_den_Hosting_Dienst_ein_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Bitte tragen Sie den gewünschten Port für den Hosting-Dienst ein.", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Der_Hostname_darf_kein_Protokoll_Präfix_enthalten___x0a_Sofern_die_Webservice_Adresse_die_gleiche_Adresse_wie_der_Webservice_besitzen_soll__muss_dieses_Feld_leer_gelassen_werden_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Der Hostname darf kein Protokoll-Präfix enthalten.&#x0a;Sofern die Webservice-Adresse die gleiche Adresse wie der Webservice besitzen soll, muss dieses Feld leer gelassen werden.", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Die_Zertifikate_für_die_Webseite_sind_auf_den_Personal_Certificate_Store_beschränkt_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Die Zertifikate für die Webseite sind auf den Personal Certificate Store beschränkt.", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Dienst_starten {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Dienst starten", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Dienst_stoppen {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Dienst stoppen", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Für_die_Installation_muss_der_Connection_Manager_per_Adminrechte_gestartet_werden_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Für die Installation muss der Connection-Manager per Adminrechte gestartet werden.", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Konfiguration_aktualisieren {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Konfiguration aktualisieren", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Sie_besitzen_keine_RiverSuiteOnline_Lizenz_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Sie besitzen keine RiverSuiteOnline-Lizenz.", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Standalone__Für_Nutzung_mit_Reverse_Proxy_Installiert_nur_Webseite_und_Hosting_Dienst__Managed__Für_Nutzung_ohne_Reverse_Proxy_Installiert_IIS_Webseite_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Standalone: Für Nutzung mit Reverse-Proxy(Installiert nur Webseite und Hosting-Dienst) Managed: Für Nutzung ohne Reverse-Proxy(Installiert IIS Webseite)", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Webseite_installieren {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Webseite installieren", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineView_Webseite_updaten {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineView_Webseite updaten", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Es_ist_ein_Fehler_beim_Installieren_der_Webseite_aufgetreten__0__1__2__3_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Es_ist_ein_Fehler_beim_Installieren_der_Webseite_aufgetreten__0__1__2__3_", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_der_Webseite {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_der_Webseite", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_NodeJS {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_NodeJS", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_UrlRewrite {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_UrlRewrite", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Installiere_ARR____ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Installiere_ARR____", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Installiere_RiverSuite_Online____ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Installiere_RiverSuite_Online____", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Neustart_des_Connection_Managers_aufgrund_von_nodeJS_Installation_ausstehend {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Neustart_des_Connection_Managers_aufgrund_von_nodeJS_Installation_ausstehend", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_NodeJS_wurde_erfolgreich_installiert__Bitte_starten_Sie_den_Connection_Manager_neu_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_NodeJS_wurde_erfolgreich_installiert__Bitte_starten_Sie_den_Connection_Manager_neu_", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_StartService_Starte_Service____ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_StartService_Starte_Service____", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_StartServiceFunction_Beim_Starten_des_RSO_Services_ist_ein_Fehler_aufgetreten {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_StartServiceFunction_Beim_Starten_des_RSO_Services_ist_ein_Fehler_aufgetreten", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_StartServiceFunction_Fehler {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_StartServiceFunction_Fehler", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_StopService_Stoppe_Service____ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_StopService_Stoppe_Service____", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_StopServiceFunction_Beim_Stoppen_des_RSO_Services_ist_ein_Fehler_aufgetreten {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_StopServiceFunction_Beim_Stoppen_des_RSO_Services_ist_ein_Fehler_aufgetreten", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_NodeJS_aufgetreten__0__1_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_NodeJS_aufgetreten__0__1_", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_UrlRewrite_aufgetreten__0__1_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_UrlRewrite_aufgetreten__0__1_", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Updaten_der_Konfigurationen_aufgetreten__0__1_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Updaten_der_Konfigurationen_aufgetreten__0__1_", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_UpdateConfig_Fehler_beim_Updaten_der_Konfigurationen {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_UpdateConfig_Fehler_beim_Updaten_der_Konfigurationen", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_UpdateConfig_Installiere_NodeJS____ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_UpdateConfig_Installiere_NodeJS____", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_UpdateConfig_Installiere_UrlRewrite____ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_UpdateConfig_Installiere_UrlRewrite____", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_UpdateConfig_Update_Konfigurationen____ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_UpdateConfig_Update_Konfigurationen____", resourceCulture);
            }
        }

        public static string RiverSuiteOnlineViewModel_UpdateWebSiteVersion_Es_ist_ein_Fehler_beim_Installieren_der_Webseite_aufgetreten__0__1_ {
            get {
                return ResourceManager.GetString("RiverSuiteOnlineViewModel_UpdateWebSiteVersion_Es_ist_ein_Fehler_beim_Installieren_der_Webseite_aufgetreten__0__1_", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Aktualisieren {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Aktualisieren", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Bei_vielen_gleichzeitigen_Zugriffen_auf_den_SQL_Server_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Bei vielen gleichzeitigen Zugriffen auf den SQL-Server,", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Bitte_prüfen_Sie_die_Arbeitsspeicherauslastung_auf_dem_Gerät_des_SQL_Servers__Diese_sollte_unter_90__liegen_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Bitte prüfen Sie die Arbeitsspeicherauslastung auf dem Gerät des SQL-Servers. Diese sollte unter 90% liegen.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Bitte_prüfen_Sie_die_Festplattenkapazität_auf_dem_Gerät_des_SQL_Servers_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Bitte prüfen Sie die Festplattenkapazität auf dem Gerät des SQL-Servers.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Datenbankkonfiguration {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Datenbankkonfiguration", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Der_Maximalwert_für_den_Arbeitsspeicher_des_SQL_Servers_sollte_bei_ca__80__liegen__Dies_kann_je_nach_Server_abweichen__ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Der Maximalwert für den Arbeitsspeicher des SQL-Servers sollte bei ca. 80% liegen. Dies kann je nach Server abweichen. ", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Die_automatische_Vergrößerung_der_SQL_Datenbank__wenn_ihr_gesamter_Speicherplatz_aufgebraucht_ist_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Die automatische Vergrößerung der SQL-Datenbank, wenn ihr gesamter Speicherplatz aufgebraucht ist.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Die_Festplattenkapazität_sollte_nie_vollständig_ausgeschöpft_sein {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Die Festplattenkapazität sollte nie vollständig ausgeschöpft sein", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Die_größten_10_Tabellen_der_Datenbank {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Die größten 10 Tabellen der Datenbank", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Die_Standardeinstellung_sollte_False_sein__damit_eventuell_benötigter_Speicherplatz_auch_reserviert_bleibt_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Die Standardeinstellung sollte False sein, damit eventuell benötigter Speicherplatz auch reserviert bleibt.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Die_Standardeinstellung_sollte_True_sein__damit_eventuelle_Sicherheitslücken_geschlossen_werden_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Die Standardeinstellung sollte True sein, damit eventuelle Sicherheitslücken geschlossen werden.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Die_Standardeinstellung_sollte_True_sein__Hiermit_wird_automatisch_eine_Statistik_erstellt_um_Fehler_nachvollziehen_zu_können_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Die Standardeinstellung sollte True sein. Hiermit wird automatisch eine Statistik erstellt um Fehler nachvollziehen zu können.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Dies_ist_die_Größe_der_Datenbank__sollte_diese_stark_wachsen__deutet_das_auf_eine_Fehleinstellung_im_Wartungsplan_hin_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Dies ist die Größe der Datenbank, sollte diese stark wachsen, deutet das auf eine Fehleinstellung im Wartungsplan hin.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Dies_sind_nur_die_Daten_von_dem_PC_auf_dem_der_Connection_Manager_läuft__Bitte_beachten_falls_der_SQL_Server_auf_einem_andren_Gerät_läuft_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Dies sind nur die Daten von dem PC auf dem der Connection-Manager läuft. Bitte beachten falls der SQL-Server auf einem andren Gerät läuft.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Diese_Einstellung_finden_Sie_in_der_Datenbankkonfiguration_unter_dem_Feld__Files_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Diese Einstellung finden Sie in der Datenbankkonfiguration unter dem Feld \"Files\"", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Diese_Einstellung_finden_Sie_in_der_Datenbankkonfiguration_unter_dem_Feld__Options__ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Diese Einstellung finden Sie in der Datenbankkonfiguration unter dem Feld \"Options\";", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Diese_Einstellung_finden_Sie_in_der_SQL_Server_Konfigurationen__unter_dem_Feld__Advanced_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Diese Einstellung finden Sie in der SQL-Server Konfigurationen, unter dem Feld \"Advanced\"", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_FULL__Sollte_gewählt_werden__wenn_man_einen_guten_Wartungsplan_hat_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_FULL: Sollte gewählt werden, wenn man einen guten Wartungsplan hat.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Hier_gibt_es_Standardmäßig_2_Optionen_die_wir_Empfehlen {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Hier gibt es Standardmäßig 2 Optionen die wir Empfehlen", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_könnte_hier_ein_anderer_Wert_wie_zum_Beispiel_2_oder_4_getestet_werden_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_könnte hier ein anderer Wert wie zum Beispiel 2 oder 4 getestet werden.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_SIMPLE__Sorgt_dafür__dass_der_Speicher_automatisch_freigegeben_wird_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_SIMPLE: Sorgt dafür, dass der Speicher automatisch freigegeben wird.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Sollte_die_Auslastung__die_94__überschreiten__liegt__die_Auslastung_im_kritischen_Bereich_und_es_sollte_geschaut_werden_wie_mehr_Arbeitsspeicher_für_den_SQL_Server_zur_Verfügung_gestellt_werden_kann_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Sollte die Auslastung  die 94% überschreiten, liegt  die Auslastung im kritischen Bereich und es sollte geschaut werden wie mehr Arbeitsspeicher für den SQL-Server zur Verfügung gestellt werden kann.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Sollte_die_Auslastung_des_Arbeitsspeichers_über_90__gehen_hat_der_Server_eine_sehr_hohe_Auslastung_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Sollte die Auslastung des Arbeitsspeichers über 90% gehen hat der Server eine sehr hohe Auslastung.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Sollte_eine_dieser_Tabellen_sehr_groß_sein__könnte_das_zu_Problemen_führen_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Sollte eine dieser Tabellen sehr groß sein, könnte das zu Problemen führen.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Speicherplatz_in_MB {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Speicherplatz in MB", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_SQL_Server_Konfiguration {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_SQL-Server Konfiguration", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_SQL_Server_Umgebung {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_SQL-Server Umgebung", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Standardwert0 {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Standardwert0", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Standardwert5 {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Standardwert5", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Um_die_Einstellungen_einer_Datenbankkonfiguration_zu_prüfen__Rechtsklick_auf_die_Datenbank_und_Einstellungen_öffnen_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Um die Einstellungen einer Datenbankkonfiguration zu prüfen, Rechtsklick auf die Datenbank und Einstellungen öffnen.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolView_Um_die_Konfiguration_des_SQL_Servers_zu_öffnen__wird_beim_Objekt_Explorer_ein_Rechtsklick_auf_den_SQL_Server_gemacht_und_die_Einstellungen_geöffnet_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolView_Um die Konfiguration des SQL-Servers zu öffnen, wird beim Objekt-Explorer ein Rechtsklick auf den SQL-Server gemacht und die Einstellungen geöffnet.", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_Data_Bitte_Checken_sie_ob_die_Arbeitsspecherauslastung_über_90__liegt {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_Data_Bitte_Checken_sie_ob_die_Arbeitsspecherauslastung_über_90__liegt", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_Data_Bitte_Prüfen_sie_ob_eine_ihrer_Festplatten_voll_ist {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_Data_Bitte_Prüfen_sie_ob_eine_ihrer_Festplatten_voll_ist", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_Data_Bitte_stellen_sie_eine_Datenbankverbindung_her {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_Data_Bitte_stellen_sie_eine_Datenbankverbindung_her", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetConfigurationData_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetConfigurationData_", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetConfigurationData__0__parallel_arbeitende_Kerne__Max_Degree_of_Parallelism_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetConfigurationData__0__parallel_arbeitende_Kerne__Max_Degree_of_Parallelism_", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetConfigurationData__0__parallel_arbeitender_Kern__Max_Degree_of_Parallelism_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetConfigurationData__0__parallel_arbeitender_Kern__Max_Degree_of_Parallelism_", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetConfigurationData_Cost_Threshold_for_Parallelism___0__Kerne {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetConfigurationData_Cost_Threshold_for_Parallelism___0__Kerne", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetDataBaseData_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetDataBaseData_", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_in_False_geändert_werden {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_in_False_geändert_werden", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_in_True_geändert_werden {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_in_True_geändert_werden", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_so_bleiben {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_so_bleiben", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetDataBaseData_Der_Server_ist_kompatibel_zu_einem_SQL_Server__0___bitte_überprüfe__ob_dies_die_installierte_SQL_Server_Version_ist {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetDataBaseData_Der Server ist kompatibel zu einem SQL Server {0}, bitte überprüfe, ob dies die installierte SQL Server Version ist", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetDataBaseData_Die_Server_Kompatibilität_ist_nicht_bekannt_bitte_Prüfe_die__installierte_SQL_Server_Version_so_wie_die__Kompatibilität {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetDataBaseData_Die Server Kompatibilität ist nicht bekannt bitte Prüfe die  installierte SQL Server Version so wie die  Kompatibilität", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetDataBaseData_Recovery_model___0___Hier_benötigen_sie_einen_guten_Wartungsplan {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetDataBaseData_Recovery_model___0___Hier_benötigen_sie_einen_guten_Wartungsplan", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetDataBaseData_Recovery_model___0___Unbekannte_Einstelllung__Wir_empfehlen_SIMPLE_oder_FULL_mit_einem_guten_Wartungspaln {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetDataBaseData_Recovery model: {0}: Unbekannte Einstelllung. Wir empfehlen SIMPLE oder FULL mit einem guten Wartungspaln", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetServerData_Keine_Verbindung_zur_Datenbank__bitte_überprüfen_Sie_die_Verbindungs_Daten__Die_Daten_des_SQL_Server_Check_Tool_sind_damit_nicht_aktuell_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetServerData_Keine_Verbindung_zur_Datenbank__bitte_überprüfen_Sie_die_Verbindungs_Daten__Die_Daten_des_SQL_Server_Check_Tool_sind_damit_nicht_aktuell_", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetServerData_Warnung_Datenbank_Verbindungsprobleme {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetServerData_Warnung_Datenbank_Verbindungsprobleme", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetServerSQLDataTable_Probleme_beim_Ausführen_der_Query {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetServerSQLDataTable_Probleme_beim_Ausführen_der_Query", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetSysFilesData_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetSysFilesData_", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetSysFilesData_Autogrowth__Falsche_Einstellung__Prozentwert___bitte_in_Absolutwert_ändern {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetSysFilesData_Autogrowth__Falsche_Einstellung__Prozentwert___bitte_in_Absolutwert_ändern", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetSysFilesData_Autogrowth__Richtige_Einstellung__Absolutwert_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetSysFilesData_Autogrowth__Richtige_Einstellung__Absolutwert_", resourceCulture);
            }
        }

        public static string SQLServerCheckToolViewModel_GetSysFilesData_Size__Die_Datenbank_ist__0__GB_groß_ {
            get {
                return ResourceManager.GetString("SQLServerCheckToolViewModel_GetSysFilesData_Size__Die_Datenbank_ist__0__GB_groß_", resourceCulture);
            }
        }

        public static string Tabellenart {
            get {
                return ResourceManager.GetString("Tabellenart", resourceCulture);
            }
        }

        public static string Tabellenname {
            get {
                return ResourceManager.GetString("Tabellenname", resourceCulture);
            }
        }

        public static string ThirdPartyLicensesView_Der_Zenvirix_Web_Service_wird_mithilfe_diverser_Drittanbietern_Software_und_Open_Source_Software_erstellt_ {
            get {
                return ResourceManager.GetString("ThirdPartyLicensesView_Der Zenvirix Web-Service wird mithilfe diverser Drittanbietern-Software und Open-Source-Software erstellt.", resourceCulture);
            }
        }

        public static string ThirdPartyLicensesView_Drittanbieter_Software {
            get {
                return ResourceManager.GetString("ThirdPartyLicensesView_Drittanbieter Software", resourceCulture);
            }
        }

        public static string TwoFactorAuthTestView_Anmeldedaten {
            get {
                return ResourceManager.GetString("TwoFactorAuthTestView_Anmeldedaten", resourceCulture);
            }
        }

        public static string TwoFactorAuthTestView_Benutzernaem {
            get {
                return ResourceManager.GetString("TwoFactorAuthTestView_Benutzernaem", resourceCulture);
            }
        }

        public static string TwoFactorAuthTestView_Passwrt {
            get {
                return ResourceManager.GetString("TwoFactorAuthTestView_Passwrt", resourceCulture);
            }
        }

        public static string TwoFactorAuthTestView_RADIUS_Server_Verbindung {
            get {
                return ResourceManager.GetString("TwoFactorAuthTestView_RADIUS-Server Verbindung", resourceCulture);
            }
        }

        public static string TwoFactorAuthTestView_Um_die_Verbindung_zum_RADIUS_Server_zu_testen__tragen_Sie_bitte_hier_den_Benutzernamen_und_das_Passwort_von_einem_Benutzer_ein__der_beim_RADIUS_Server_registriert_ist_ {
            get {
                return ResourceManager.GetString("TwoFactorAuthTestView_Um die Verbindung zum RADIUS-Server zu testen, tragen Sie bitte hier den Benutzernamen und das Passwort von einem Benutzer ein, der beim RADIUS-Server registriert ist.", resourceCulture);
            }
        }

        public static string TwoFactorAuthTestView_Verbindung_testen_ {
            get {
                return ResourceManager.GetString("TwoFactorAuthTestView_Verbindung testen!", resourceCulture);
            }
        }

        public static string WebServiceHelper_GetWebServiceVersion_Der_Web_Service_wurde_nicht_gefunden_ {
            get {
                return ResourceManager.GetString("WebServiceHelper_GetWebServiceVersion_Der_Web_Service_wurde_nicht_gefunden_", resourceCulture);
            }
        }
    }
}
