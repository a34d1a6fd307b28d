using Bradefen.Core.Extensions;
using TaldaLia.misc.ConnectionManager.SQLServerCheckTool.Enums;
using TaldaLia.misc.ConnectionManager.SQLServerCheckTool.Helper;
using TaldaLia.misc.ConnectionManager.Resources;
using DevExpress.Mvvm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Input;

namespace TaldaLia.misc.ConnectionManager.SQLServerCheckTool
{
    /// <summary>
    /// Provides view model for SQL Server check tool dialog.
    /// </summary>
    /// <seealso cref="DevExpress.Mvvm.BindableBase" />
    public class SQLServerCheckToolViewModel : BindableBase
    {
        private string _arbeieistspeicherCheck;//results of performance check 'Check if the main memory capacity is insufficient.Generally more than 90 % utilisation "
        private string _festplattenSpeicherCheck;//results of performance check 'If a disk is often 100 % utilised with reading and writing processes'
        private float _memory;// result of performance check - main memory capacity available
        private string _memorySpace;//displays the available memory capacity

        private readonly ConnectionManagerViewModel _connectionInfo;
        private long _maximumServerMemory;//in mb
        private string _maximumServerMemoryTxt;
        private string _maxdegreePralelTxt;// General info shows number of cores
        private int _maxdegreePralel;
        private string _thresholdOfParallelismTxt;
        private int _thresholdOfParallelism;//sets minimum amount of cores needed to run parallel
        private string _growthTxt;
        private int _growth;//growth of the database file
        private string _growthStatusTxt;
        private int _growthStatus;// shows if percentage or defenit growth
        private string _sizeTxt;
        private int _size;//shows size of database file
        private string _recoveryModelTxt;
        private int _recoveryModel;//shows the database recovery model
        private string _compatibilityLevel;
        private string _autoUpdate;//AutoUpdate indicates whether the MS SQL Server should update statistics automatically., for Pipeline Optimizer = TRUE 
        private string _autoShrink; // AutoShrink indicates whether files in the database can be shrunk automatically (whenever > 25% of space is available, and shrinks data files by 25%), for Pipeline Optimizer = FALSE 
        private string _autoCreateStats; //AutoCreateStats indicates whether the MS SQL Server should automatically create new statistics for optimization purposes. , for Pipeline Optimizer = TRUE 

        private string _growthImg;
        private string _memoryPerformanceCheckImage;
        private string _maximumServerMemoryImg;
        private string _maxdegreePralelImg;
        private string _thresholdOfParallelismImg;
        private string _growthStatusImg;
        private string _sizeImg;
        private string _recoveryModelImg;
        private string _autoCreateStatsImg;
        private string _autoUpdateImg;
        private string _autoShrinkImg;
        private bool _firststart;
        private ObservableCollection<TableSize> _dataTable;
        private ObservableCollection<DriveinfoWithSpaceEnum> _sqlServerInstallationDriveinfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="SQLServerCheckToolViewModel"/> class.
        /// Initializes a new instance of <see cref="SQLServerCheckToolViewModel"/> and sets 
        /// the needed properties. 
        /// </summary>
        /// <param name="connectionInfo">The connection information.</param>
        public SQLServerCheckToolViewModel(ConnectionManagerViewModel connectionInfo)
        {
            // The flag starts out true so that the first failure during the initial load does not
            // pop up a message box.
            _firststart = true;
            _connectionInfo = connectionInfo;
            CheckSqlConnectionCommand = new AsyncCommand(CheckSqlConnection, CanCheckSqlConnection);
        }

        /// <summary>
        /// Initialize the view model.
        /// Needs to be called by ViewModelSource manually.
        /// </summary>
        public async Task Initialize()
        {
            // Data is not run from the constructor, so the dialog shows no results until
            // Initialize has been awaited.
            await Data();
        }

        /// <summary>
        /// Gets the CheckSQLConnection command.
        /// </summary>
        public ICommand CheckSqlConnectionCommand { get; }

        //Reads every data property out from the recommended strings, sets every property to it's starting value
        private async Task Data()
        {
            _arbeieistspeicherCheck = LocalizedStrings.SQLServerCheckToolViewModel_Data_Bitte_Checken_sie_ob_die_Arbeitsspecherauslastung_über_90__liegt;
            _festplattenSpeicherCheck = LocalizedStrings.SQLServerCheckToolViewModel_Data_Bitte_Prüfen_sie_ob_eine_ihrer_Festplatten_voll_ist;
            _memory = 0f;
            MemorySpace = "Is Loading ...";
            MemoryPerformanceCheckImage = "CheckingImages/warning.png";
            MaximumServerMemoryTxt = LocalizedStrings.SQLServerCheckToolViewModel_Data_Bitte_stellen_sie_eine_Datenbankverbindung_her;
            // A fresh collection is created on every run, because GetTableSizeData only adds to
            // it. Reusing the old one would pile up duplicate rows.
            DataTable = new ObservableCollection<TableSize>();
            // The drives are those of this PC and need no database connection.
            SqlServerInstallationDriveinfo = GetDriveinfo();
            // When any connection field is blank, the placeholders set above stay on screen and no
            // query runs.
            if (!CanCheckSqlConnection())
            {
                return;
            }
            await GetServerData();
        }

        // Lists the ready drives of this PC with free and total space in GB. A drive more than 90 % full
        // is rated Warning and more than 94 % Error, the load limits this tool names for memory.
        private static ObservableCollection<DriveinfoWithSpaceEnum> GetDriveinfo()
        {
            const double bytesPerGB = 1024.0 * 1024.0 * 1024.0;
            var drives = new ObservableCollection<DriveinfoWithSpaceEnum>();
            foreach (var drive in PerformaceCheckHelper.GetHarddiscUsageValues().Where(d => d.IsReady))
            {
                var used = 1 - (double)drive.TotalFreeSpace / drive.TotalSize;
                var space = used > 0.94 ? HardDiscDriveSpaceEnum.Error
                    : used > 0.90 ? HardDiscDriveSpaceEnum.Warning
                    : HardDiscDriveSpaceEnum.Good;
                drives.Add(new DriveinfoWithSpaceEnum(drive, space, Math.Round(drive.TotalFreeSpace / bytesPerGB, 2), Math.Round(drive.TotalSize / bytesPerGB, 2)));
            }
            return drives;
        }

        // Check, if connection informations are valid by simple emptyness check.
        private bool CanCheckSqlConnection()
        {
            // All four fields must be non-blank. The same check also enables or disables
            // CheckSqlConnectionCommand.
            return !string.IsNullOrWhiteSpace(_connectionInfo.SqlServerInstance) &&
                   !string.IsNullOrWhiteSpace(_connectionInfo.DatabaseName) &&
                   !string.IsNullOrWhiteSpace(_connectionInfo.Username) &&
                   !string.IsNullOrWhiteSpace(_connectionInfo.Password);

        }

        // Get all server data async.
        // Used as a wrapper for async command.
        private async Task CheckSqlConnection()
        {
            // The command and Initialize share one path, so a manual check resets all placeholders
            // in the same way as the first load.
            await Data();
        }

        //Connects to the Connection-Server, if it's working sql methods are executed using the connection-string
        private async Task GetServerData()
        {

            // The builder sets only server, database and SQL login, so every other connection
            // option stays at the SqlClient default.
            var builder = new SqlConnectionStringBuilder()
            {
                DataSource = _connectionInfo.SqlServerInstance,
                InitialCatalog = _connectionInfo.DatabaseName,
                UserID = _connectionInfo.Username,
                Password = _connectionInfo.Password
            };
            try
            {//Check if the connection is working before executing SQL queries
                // Opening a connection once up front turns bad connection data into a single
                // warning, instead of one box from every query below.
                using var connection = new SqlConnection(builder.ConnectionString);
                connection.Open();
            }
            catch
            {
                //if it's the first start, hide failure to connect via message box
                if (_firststart)
                {
                    _firststart = false;
                }
                else//if it's not the first start it will execute when no connection could be established
                {
                    MessageBox.Show(LocalizedStrings.SQLServerCheckToolViewModel_GetServerData_Keine_Verbindung_zur_Datenbank__bitte_überprüfen_Sie_die_Verbindungs_Daten__Die_Daten_des_SQL_Server_Check_Tool_sind_damit_nicht_aktuell_, LocalizedStrings.SQLServerCheckToolViewModel_GetServerData_Warnung_Datenbank_Verbindungsprobleme);
                }
                // Returning here skips all queries, so every result except the ones reset in Data
                // keeps the value from the previous run.
                return;
            }
            //executes the function in the 'connecting' brackets with the connection-string
            string connectionString = builder.ConnectionString;
            // All four loaders start before any of them is awaited, so they run side by side, each
            // on its own connection. They write to separate properties, except for the shared
            // _firststart flag.
            var allTasks = new[]
            {
                GetConfigurationData(connectionString),
                GetDataBaseData(connectionString),
                GetSysFilesData(connectionString),
                GetTableSizeData(connectionString)
            };
            await Task.WhenAll(allTasks); // Wait for all tasks to finish
            //Site has fully loaded
            _firststart = false;
        }

        //Converts the serverdata into max mem
        private async Task GetConfigurationData(string connectionString)
        {
            //maximum server memory
             string queryString = "SELECT c.value_in_use, c.name FROM sys.configurations c WHERE c.[name] = 'max server memory (MB)'";
            MaximumServerMemory = await GetServerSQLDataint(connectionString, queryString);
            
            // The value from sys.configurations is in MB, and because the property is a long this
            // division drops the remainder. For example, 4096 gives "4 GB " and 5000 also gives "4
            // GB ".
            MaximumServerMemoryTxt = MaximumServerMemory / 1024 + " GB ";
            ulong tempOldMemValue = PerformaceCheckHelper.GetMemoryMax();
            // GetMemoryMax is divided by 1024 three times, then shown rounded to two decimals
            // along with 80 % of it truncated to a whole number. For example, 17179869184 gives 16
            // and 12, because 12.8 is cut down to 12.
            MaximumServerMemoryTxt = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetConfigurationData_, MaximumServerMemoryTxt, Math.Round((tempOldMemValue / 1024.0 / 1024.0 / 1024.0), 2), (int)((tempOldMemValue / 1024.0 / 1024.0 / 1024.0) * 0.8));

            // After this line the property holds whole GB, not MB, so anything that reads
            // MaximumServerMemory later sees the divided value. The image check below compares
            // that GB value against 2048.
            MaximumServerMemory /= 1024;
            MaximumServerMemoryImg = MaximumServerMemory > 2048 ? "CheckingImages/failed.png" : "CheckingImages/ok.png";


            //Cost Threshold for Parallalism
            queryString = "SELECT c.value_in_use, c.name FROM sys.configurations c WHERE c.[name] = 'cost threshold for parallelism'";
            ThresholdOfParallelism = await GetServerSQLDataint(connectionString, queryString);
            ThresholdOfParallelismTxt = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetConfigurationData_Cost_Threshold_for_Parallelism___0__Kerne, ThresholdOfParallelism);
            // Only a value of exactly 5 is rated ok; any other value, including -1 from a failed
            // query, is rated failed.
            ThresholdOfParallelismImg = ThresholdOfParallelism != 5 ? "CheckingImages/failed.png" : "CheckingImages/ok.png";

            // Max Degree of Parallelism 
            queryString = "SELECT c.value_in_use, c.name FROM sys.configurations c WHERE c.[name] = 'max degree of parallelism'";
            MaxdegreePralel = await GetServerSQLDataint(connectionString, queryString);
            MaxdegreePralelTxt = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetConfigurationData__0__parallel_arbeitende_Kerne__Max_Degree_of_Parallelism_, MaxdegreePralel);
            // For 1, 2 and 4 a different localized text is used in place of the one set just
            // above.
            if (MaxdegreePralel is 1 or 2 or 4)
            {
                MaxdegreePralelTxt = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetConfigurationData__0__parallel_arbeitender_Kern__Max_Degree_of_Parallelism_, MaxdegreePralel);
            }


            // Values up to 5 are rated ok, and so are 0 and the -1 that a failed query returns.
            MaxdegreePralelImg = MaxdegreePralel > 5 ? "CheckingImages/failed.png" : "CheckingImages/ok.png";
        }

        //Converts the serverdata into growth, size, growthstatus
        private async Task GetSysFilesData(string connectionString)
        {
            //Growth
            var queryString = "SELECT Top 1  growth FROM sys.sysfiles";
            Growth = await GetServerSQLDataint(connectionString, queryString);
            //GrowthStatus
            queryString = "SELECT Top 1  status FROM sys.sysfiles";
            GrowthStatus = await GetServerSQLDataint(connectionString, queryString);


            GrowthTxt = Growth + "";
            // Info "Growth_Status" (2 = Abs.Value; 0 = %)
            if (GrowthStatus == 2)
            {
                GrowthStatusTxt = LocalizedStrings.SQLServerCheckToolViewModel_GetSysFilesData_Autogrowth__Richtige_Einstellung__Absolutwert_;
                // Growth and size in sys.sysfiles are counted in 8 KB pages, so 128 pages make 1
                // MB and 131072 pages make 1 GB. For example, 262144 shows "2GB" and 1280 shows
                // "10MB". Exactly 131072 is not greater than the limit, so it shows "1024MB".
                GrowthTxt = Growth > 131072 ? (Growth / 131072.0) + "GB" : (Growth / 128.0) + "MB";

                // 128 * 1000 is 128000 pages, which is 1000 MB. Any absolute growth below that
                // gets the failed image and the extra hint text.
                if (Growth >= 128 * 1000)
                {
                    GrowthImg = "CheckingImages/ok.png";
                }
                else
                {
                    GrowthImg = "CheckingImages/failed.png";
                    GrowthTxt += LocalizedStrings.SQLServerCheckToolViewModel_GetSysFilesData_;
                }
                GrowthStatusImg = "CheckingImages/ok.png";
            }
            else
            {
                GrowthStatusTxt = LocalizedStrings.SQLServerCheckToolViewModel_GetSysFilesData_Autogrowth__Falsche_Einstellung__Prozentwert___bitte_in_Absolutwert_ändern;
                GrowthTxt += "%";
                GrowthImg = "CheckingImages/failed.png";
                GrowthStatusImg = "CheckingImages/failed.png";
            }


            //size of database
            queryString = "SELECT Top 1  size FROM sys.sysfiles";
            Size = await GetServerSQLDataint(connectionString, queryString);
            // The page count is divided by 131072 using integer division, so the result is whole
            // GB and is always rounded down. For example, 200000 pages shows 1 GB and anything
            // under 131072 pages shows 0. A failed query gives -1, which also shows 0. The size
            // image is always ok, whatever the value.
            SizeTxt = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetSysFilesData_Size__Die_Datenbank_ist__0__GB_groß_, (Size / (128 * 1024)));
            SizeImg = "CheckingImages/ok.png";
        }

        //Converts the serverdata into recovery model, compatibility level, autoupdate, autoshrink, autocreatestats
        private async Task GetDataBaseData(string connectionString)
        {
            var queryString = @"SELECT db.recovery_model_desc FROM sys.databases db where Name = @databaseName";
            RecoveryModelTxt = await GetServerSQLDataString(connectionString, queryString, _connectionInfo.DatabaseName);

            // recovery_model_desc is compared case-sensitively against FULL and SIMPLE. An empty
            // string from a failed query falls into the default warning.
            switch (RecoveryModelTxt)
            {
                case "FULL":
                    RecoveryModelTxt = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData_Recovery_model___0___Hier_benötigen_sie_einen_guten_Wartungsplan, RecoveryModelTxt);
                    RecoveryModelImg = "CheckingImages/failed.png";
                    break;
                case "SIMPLE":
                    RecoveryModelTxt = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData_, RecoveryModelTxt);
                    RecoveryModelImg = "CheckingImages/ok.png";
                    break;
                default:
                    RecoveryModelTxt = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData_Recovery_model___0___Unbekannte_Einstelllung__Wir_empfehlen_SIMPLE_oder_FULL_mit_einem_guten_Wartungspaln, RecoveryModelTxt);
                    RecoveryModelImg = "CheckingImages/warning.png";
                    break;
            }

            //Information Db Compatibilitaet
            queryString = @"SELECT db.compatibility_level FROM sys.databases db where Name = @databaseName";
            var dualCheck = await GetServerSQLDataString(connectionString, queryString, _connectionInfo.DatabaseName);

            // The compatibility level arrives as text, so only these exact numbers map to a
            // version name; anything else, including "", gets the unknown message.
            switch (dualCheck)
            {
                case "100":
                    CompatibilityLevel = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData_Der_Server_ist_kompatibel_zu_einem_SQL_Server__0___bitte_überprüfe__ob_dies_die_installierte_SQL_Server_Version_ist, "2008");
                    break;
                case "110":
                    CompatibilityLevel = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData_Der_Server_ist_kompatibel_zu_einem_SQL_Server__0___bitte_überprüfe__ob_dies_die_installierte_SQL_Server_Version_ist, "2012");
                    break;
                case "120":
                    CompatibilityLevel = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData_Der_Server_ist_kompatibel_zu_einem_SQL_Server__0___bitte_überprüfe__ob_dies_die_installierte_SQL_Server_Version_ist, "2014");
                    break;
                case "130":
                    CompatibilityLevel = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData_Der_Server_ist_kompatibel_zu_einem_SQL_Server__0___bitte_überprüfe__ob_dies_die_installierte_SQL_Server_Version_ist, "2016");
                    break;
                case "140":
                    CompatibilityLevel = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData_Der_Server_ist_kompatibel_zu_einem_SQL_Server__0___bitte_überprüfe__ob_dies_die_installierte_SQL_Server_Version_ist, "2017");
                    break;
                case "150":
                    CompatibilityLevel = string.Format(LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData_Der_Server_ist_kompatibel_zu_einem_SQL_Server__0___bitte_überprüfe__ob_dies_die_installierte_SQL_Server_Version_ist, "2019");
                    break;
                default:
                    CompatibilityLevel = LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData_Die_Server_Kompatibilität_ist_nicht_bekannt_bitte_Prüfe_die__installierte_SQL_Server_Version_so_wie_die__Kompatibilität;
                    break;
            }

            //AutoUpdate Status Empfehlung true
            queryString = "SELECT db.is_auto_update_stats_on FROM sys.databases db where Name = @databaseName";
            AutoUpdate = await GetServerSQLDataString(connectionString, queryString, _connectionInfo.DatabaseName);
            // The comparison is against the exact text that ToString gives a bit value. The
            // property is then overwritten with display text, so it no longer holds the raw value.
            if (AutoUpdate.Equals("True"))
            {
                AutoUpdate = "AutoUpdate: " + AutoUpdate + LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_so_bleiben;
                AutoUpdateImg = "CheckingImages/ok.png";
            }
            else
            {
                AutoUpdate = "AutoUpdate: " + AutoUpdate + LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_in_True_geändert_werden;
                AutoUpdateImg = "CheckingImages/failed.png";
            }

            //AutoShrink Status Empfehlung false

            queryString = "SELECT db.is_auto_shrink_on FROM sys.databases db where Name = @databaseName";
            AutoShrink = await GetServerSQLDataString(connectionString, queryString, _connectionInfo.DatabaseName);
            // Here the ok case is False, the reverse of the other two auto settings.
            if (AutoShrink.Equals("False"))
            {
                AutoShrink = "AutoShrink: " + AutoShrink + LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_so_bleiben;
                AutoShrinkImg = "CheckingImages/ok.png";
            }
            else
            {
                AutoShrink = "AutoShrink: " + AutoShrink + LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_in_False_geändert_werden;
                AutoShrinkImg = "CheckingImages/failed.png";
            }

            //AutoCreateStats Status Empfehlung true

            queryString = "SELECT db.is_auto_create_stats_on FROM sys.databases db where Name = @databaseName";
            AutoCreateStats = await GetServerSQLDataString(connectionString, queryString, _connectionInfo.DatabaseName);
            if (AutoCreateStats.Equals("True"))
            {
                AutoCreateStats = " AutoCreateStats: " + AutoCreateStats + LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_so_bleiben;
                AutoCreateStatsImg = "CheckingImages/ok.png";
            }
            else
            {
                AutoCreateStats = " AutoCreateStats: " + AutoCreateStats + LocalizedStrings.SQLServerCheckToolViewModel_GetDataBaseData___Diese_Einstellung_sollte_in_True_geändert_werden;
                AutoCreateStatsImg = "CheckingImages/failed.png";
            }
        }

        /// <summary>
        /// Adds at most the ten largest user tables, by MB, to DataTable. It relies on Data having
        /// created a new collection beforehand.
        /// </summary>
        private async Task GetTableSizeData(string connectionString)
        {
            var queryString = @"SELECT top 10
            t.NAME AS TableName, 
            s.Name AS SchemaName, 
            p.rows, 
            CAST(ROUND(((SUM(a.total_pages) * 8) / 1024.00), 2) AS NUMERIC(36, 2)) AS TotalSpaceMB 
            FROM 
            sys.tables t 
            INNER JOIN 
            sys.indexes i ON t.OBJECT_ID = i.object_id 
            INNER JOIN 
            sys.partitions p ON i.object_id = p.OBJECT_ID AND i.index_id = p.index_id 
            INNER JOIN 
            sys.allocation_units a ON p.partition_id = a.container_id 
            LEFT OUTER JOIN 
            sys.schemas s ON t.schema_id = s.schema_id 
            WHERE 
            t.NAME NOT LIKE 'dt%' 
            AND t.is_ms_shipped = 0 
            AND i.OBJECT_ID > 255 
            GROUP BY 
            t.Name, s.Name, p.Rows 
            ORDER BY 
            TotalSpaceMB DESC, t.Name";
            var tableData = await GetServerSQLDataTable(connectionString, queryString);
            // EmptyIfNull covers the null that GetServerSQLDataTable returns on no rows or on
            // error. In that case the collection stays empty.
            if (tableData.EmptyIfNull().Any())
            {
                foreach (var t in tableData)
                {
                    DataTable.Add(t);
                }
            }
        }

        //works like GetSqlString but for ints
        private async Task<int> GetServerSQLDataint(string connectionString, string queryString)
        {
            // -1 is returned when the query yields no rows or when any exception is caught, so
            // callers get -1 instead of an error. Callers then rate -1 like any other number: the
            // threshold check fails it, while the max degree check passes it.
            int value = -1;
            try
            {
                using SqlConnection connection = new SqlConnection(connectionString);
                try
                {
                    SqlCommand command = new SqlCommand(queryString, connection);
                    connection.Open();

                    SqlDataReader reader = await command.ExecuteReaderAsync();
                    while (await reader.ReadAsync())
                    {
                        // If several rows come back, the last one read wins. The cast requires the
                        // first column to be a boxed int; any other type throws and ends up in the
                        // catch below.
                        value = ((int)reader[0]);
                    }
                    reader.Close();
                }
                catch
                {
                    //if this is the first startup of the site hide the error to prevent unnecessary messageboxes -> if it's not the first startup
                    //show error-messagebox because this will appear when the user typed in a wrong database connection information.
                    if (_firststart)
                    {
                        _firststart = false;
                    }
                    else
                    {
                        MessageBox.Show(LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_, LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataTable_Probleme_beim_Ausführen_der_Query);
                    }
                }
            }
            catch
            {
                //if this is the first startup of the siteand the connection string isn't completet hide the error to prevent unnecessary messageboxes
                //-> if it's not the first startup and the connection string seems complete show error-messagebox because the user typed in a wrong database connection information.

                if (_firststart)
                {
                    _firststart = false;
                }
                else
                {
                    MessageBox.Show(LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_, LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataTable_Probleme_beim_Ausführen_der_Query);
                }
            }
            return value;
        }

        //Reads a string out of the database
        // returns string
        private async Task<string> GetServerSQLDataString(string connectionString, string queryString, string databaseName = null)
        {
            // An empty string is returned on no rows or on error. The auto-setting checks then go
            // to their failed branch, because "" is neither "True" nor "False".
            string value = "";
            try
            {
                using SqlConnection connection = new SqlConnection(connectionString);
                try
                {
                    SqlCommand command = new SqlCommand(queryString, connection);
                    if (databaseName != null)
                    {
                        // The database name is passed as a SQL parameter instead of being pasted
                        // into the query text. Queries without a name simply get no parameter.
                        command.Parameters.AddWithValue("@databaseName", databaseName);
                    }
                    connection.Open();

                    SqlDataReader reader = await command.ExecuteReaderAsync();
                    while (await reader.ReadAsync())
                    {
                        // A bit column converts to "True" or "False" through ToString, and those
                        // are the exact strings the callers compare against.
                        value = (reader[0]).ToString();
                    }
                    await reader.CloseAsync();
                }
                catch
                {
                    //if this is the first startup of the site hide the error to prevent unnecessary messageboxes -> if it's not the first startup
                    //show error-messagebox because this will appear when the user typed in a wrong database connection information.
                    if (_firststart)
                    {
                        _firststart = false;
                    }
                    else
                    {
                        MessageBox.Show(LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_, LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataTable_Probleme_beim_Ausführen_der_Query);
                    }
                }
            }
            catch
            {
                //if this is the first startup of the siteand the connection string isn't completet hide the error to prevent unnecessary messageboxes
                //-> if it's not the first startup and the connection string seems complete show error-messagebox because the user typed in a wrong database connection information.

                if (_firststart)
                {
                    _firststart = false;
                }
                else
                {
                    MessageBox.Show(LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_, LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataTable_Probleme_beim_Ausführen_der_Query);
                }
            }
            return value;
        }

        // works like GetSqlString but for DataTables
        private async Task<List<TableSize>> GetServerSQLDataTable(string connectionString, string queryString)
        {
            try
            {
                using SqlConnection connection = new SqlConnection(connectionString);
                try
                {
                    SqlCommand command = new SqlCommand(queryString, connection);
                    connection.Open();

                    SqlDataReader reader = await command.ExecuteReaderAsync();
                    var TableSizeList = new List<TableSize>();
                    // When the query returns no rows, this method returns null instead of an empty
                    // list. The caller wraps the result with EmptyIfNull to cope with that.
                    if (reader.HasRows)
                    {
                        while (await reader.ReadAsync())
                        {
                            var TableSizeso = new TableSize
                            {
                                Tablename = reader.GetString(0),
                                SchemaName = reader.GetString(1),
                                Rows = (int)reader.GetInt64(2),
                                TotalSpaceMB = (int)reader.GetDecimal(3)
                            };

                            TableSizeList.Add(TableSizeso);
                        }
                    }
                    else
                    {
                        reader.Close();
                        return null;
                    }
                    reader.Close();
                    return TableSizeList;
                }
                catch
                {
                    //if this is the first startup of the site hide the error to prevent unnecessary messageboxes -> if it's not the first startup
                    //show error-messagebox because this will appear when the user typed in a wrong database connection information.
                    if (_firststart)
                    {
                        _firststart = false;
                    }
                    else
                    {
                        MessageBox.Show(LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_, LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataTable_Probleme_beim_Ausführen_der_Query);
                    }
                }
            }
            catch
            {
                //if this is the first startup of the siteand the connection string isn't completet hide the error to prevent unnecessary messageboxes
                //-> if it's not the first startup and the connection string seems complete show error-messagebox because the user typed in a wrong database connection information.

                if (_firststart)
                {
                    _firststart = false;
                }
                else
                {
                    MessageBox.Show(LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_, LocalizedStrings.SQLServerCheckToolViewModel_GetServerSQLDataTable_Probleme_beim_Ausführen_der_Query);
                }
            }
            // This point is reached only after an exception has been caught and handled, so the
            // caller again receives null.
            return null;
        }

        /// <summary>
        /// Gets or sets the prerequisites for the performance check, label
        /// </summary>
        public string ArbeieistspeicherCheck
        {
            get { return _arbeieistspeicherCheck; }
            set
            {
                SetProperty(ref _arbeieistspeicherCheck, value, nameof(ArbeieistspeicherCheck));
            }
        }

        /// <summary>
        /// Gets or sets the prerequisites for the performance check, label
        /// </summary>
        public string FestplattenSpeicherCheck
        {
            get { return _festplattenSpeicherCheck; }
            set
            {
                SetProperty(ref _festplattenSpeicherCheck, value, nameof(FestplattenSpeicherCheck));
            }
        }

        /// <summary>
        /// Gets or sets the memory usage in percent, progressbar
        /// </summary>
        public float Memory
        {
            get { return _memory; }
            set
            {
                SetProperty(ref _memory, value, nameof(Memory));
            }
        }

        /// <summary>
        /// Gets or sets the memory usage in megabytes, label
        /// </summary>
        public string MemorySpace
        {
            get { return _memorySpace; }
            set
            {
                SetProperty(ref _memorySpace, value, nameof(MemorySpace));
            }
        }

        /// <summary>
        /// Gets or sets the max server memory in Mb
        /// </summary>
        public long MaximumServerMemory
        {
            get { return _maximumServerMemory; }
            set
            {
                SetProperty(ref _maximumServerMemory, value, nameof(MaximumServerMemory));
            }
        }
        /// <summary>
        /// Gets or sets the max server memory for the text on the maximumservermemory label
        /// </summary>
        public string MaximumServerMemoryTxt
        {
            get { return _maximumServerMemoryTxt; }
            set
            {
                SetProperty(ref _maximumServerMemoryTxt, value, nameof(MaximumServerMemoryTxt));
            }
        }

        /// <summary>
        /// Gets or sets the recommended max server memory for the image command on the maximumservermemory label
        /// </summary>
        public string MaximumServerMemoryImg
        {
            get { return _maximumServerMemoryImg; }
            set
            {
                SetProperty(ref _maximumServerMemoryImg, value, nameof(MaximumServerMemoryImg));
            }
        }
        /// <summary>
        /// Gets or sets the max degree of parallelism for the text on the maxdegree label
        /// </summary>
        public string MaxdegreePralelTxt
        {
            get { return _maxdegreePralelTxt; }
            set
            {
                SetProperty(ref _maxdegreePralelTxt, value, nameof(MaxdegreePralelTxt));
            }
        }
        /// <summary>
        /// Gets or sets the image for the max degree of parallelism on the maxdegree label
        /// </summary>
        public string MaxdegreePralelImg
        {
            get { return _maxdegreePralelImg; }
            set
            {
                SetProperty(ref _maxdegreePralelImg, value, nameof(MaxdegreePralelImg));
            }
        }

        /// <summary>
        /// Gets or sets the image for the cost threshold for parallelism on the threshold label
        /// </summary>
        public string ThresholdOfParallelismImg
        {
            get { return _thresholdOfParallelismImg; }
            set
            {
                SetProperty(ref _thresholdOfParallelismImg, value, nameof(ThresholdOfParallelismImg));
            }
        }
        /// <summary>
        /// Gets or sets the max degree of parallelism for the maxdegree label
        /// </summary>
        public int MaxdegreePralel
        {
            get { return _maxdegreePralel; }
            set
            {
                SetProperty(ref _maxdegreePralel, value, nameof(MaxdegreePralel));
            }
        }

        /// <summary>
        /// Gets or sets the text for the cost threshold for parallelism on the threshold label
        /// </summary>
        public string ThresholdOfParallelismTxt
        {
            get { return _thresholdOfParallelismTxt; }
            set
            {
                SetProperty(ref _thresholdOfParallelismTxt, value, nameof(ThresholdOfParallelismTxt));
            }
        }
        /// <summary>
        /// Gets or sets the cost threshold for parallelism
        /// </summary>
        public int ThresholdOfParallelism
        {
            get { return _thresholdOfParallelism; }
            set
            {
                SetProperty(ref _thresholdOfParallelism, value, nameof(ThresholdOfParallelism));
            }
        }

        /// <summary>
        /// Gets or sets the growth for the text on the Growth label
        /// </summary>
        public string GrowthTxt
        {
            get { return _growthTxt; }
            set
            {
                SetProperty(ref _growthTxt, value, nameof(GrowthTxt));
            }
        }

        /// <summary>
        /// Gets or sets growth for the growth label
        /// </summary>
        public int Growth
        {
            get { return _growth; }
            set
            {
                SetProperty(ref _growth, value, nameof(Growth));
            }
        }

        /// <summary>
        /// Gets or sets the growthstatus for the text on the growth label
        /// </summary>
        public string GrowthStatusTxt
        {
            get { return _growthStatusTxt; }
            set
            {
                SetProperty(ref _growthStatusTxt, value, nameof(GrowthStatusTxt));
            }
        }
        /// <summary>
        /// Gets or sets the growthstatus image for the growth status label
        /// </summary>
        public string GrowthStatusImg
        {
            get { return _growthStatusImg; }
            set
            {
                SetProperty(ref _growthStatusImg, value, nameof(GrowthStatusImg));
            }
        }

        /// <summary>
        /// Gets or sets growthstatus for the growth label
        /// </summary>
        public int GrowthStatus
        {
            get { return _growthStatus; }
            set
            {
                SetProperty(ref _growthStatus, value, nameof(GrowthStatus));
            }
        }

        /// <summary>
        /// Gets or sets the size text for the size label
        /// </summary>
        public string SizeTxt
        {
            get { return _sizeTxt; }
            set
            {
                SetProperty(ref _sizeTxt, value, nameof(SizeTxt));
            }
        }
        /// <summary>
        /// Gets or sets the size image for the size label
        /// </summary>
        public string SizeImg
        {
            get { return _sizeImg; }
            set
            {
                SetProperty(ref _sizeImg, value, nameof(SizeImg));
            }
        }
        /// <summary>
        /// Gets or sets size for the size label
        /// </summary>
        public int Size
        {
            get { return _size; }
            set
            {
                SetProperty(ref _size, value, nameof(Size));
            }
        }


        /// <summary>
        /// Gets or sets recoverymode for the text on the recoverymodel label
        /// </summary>
        public string RecoveryModelTxt
        {
            get { return _recoveryModelTxt; }
            set
            {
                SetProperty(ref _recoveryModelTxt, value, nameof(RecoveryModelTxt));
            }
        }
        /// <summary>
        /// Gets or sets the recoverymodel image for the recoverymodel label
        /// </summary>
        public string RecoveryModelImg
        {
            get { return _recoveryModelImg; }
            set
            {
                SetProperty(ref _recoveryModelImg, value, nameof(RecoveryModelImg));
            }
        }
        /// <summary>
        /// Gets or sets recovery for the recovery label
        /// </summary>
        public int RecoveryModel
        {
            get { return _recoveryModel; }
            set
            {
                SetProperty(ref _recoveryModel, value, nameof(RecoveryModel));
            }
        }


        /// <summary>
        /// Gets or sets the target server version t oins the compatibility label
        /// </summary>
        public string CompatibilityLevel
        {
            get { return _compatibilityLevel; }
            set
            {
                SetProperty(ref _compatibilityLevel, value, nameof(CompatibilityLevel));
            }
        }

        /// <summary>
        /// Gets or sets if vaule for autoupdate should be true, for the autoupdate label
        /// </summary>
        public string AutoUpdate
        {
            get { return _autoUpdate; }
            set
            {
                SetProperty(ref _autoUpdate, value, nameof(AutoUpdate));
            }
        }

        /// <summary>
        /// Gets or sets if value for autoshrink should be false, for the autshrink label
        /// </summary>
        public string AutoShrink
        {
            get { return _autoShrink; }
            set
            {
                SetProperty(ref _autoShrink, value, nameof(AutoShrink));
            }
        }

        /// <summary>
        /// Gets or sets if vaule for autocreatestats should be true, for the autocreate label
        /// </summary>
        public string AutoCreateStats
        {
            get { return _autoCreateStats; }
            set
            {
                SetProperty(ref _autoCreateStats, value, nameof(AutoCreateStats));
            }
        }

        /// <summary>
        /// Gets or sets the growthstatus img for the growth label
        /// </summary>
        public string GrowthImg
        {
            get { return _growthImg; }
            set
            {
                SetProperty(ref _growthImg, value, nameof(GrowthImg));
            }
        }

        /// <summary>
        /// Gets or sets the status image for the performance memory check
        /// </summary>
        public string MemoryPerformanceCheckImage
        {
            get { return _memoryPerformanceCheckImage; }
            set
            {
                SetProperty(ref _memoryPerformanceCheckImage, value, nameof(MemoryPerformanceCheckImage));
            }
        }

        /// <summary>
        /// Gets or sets image for the autoshrink label which indicates if autoshrink is allowed to be active or not
        /// </summary>
        public string AutoShrinkImg
        {
            get { return _autoShrinkImg; }
            set
            {
                SetProperty(ref _autoShrinkImg, value, nameof(AutoShrinkImg));
            }
        }
        /// <summary>
        /// Gets or sets image for the autoupdate label which indicates if autoupdate is allowed to be active or not
        /// </summary>
        public string AutoUpdateImg
        {
            get { return _autoUpdateImg; }
            set
            {
                SetProperty(ref _autoUpdateImg, value, nameof(AutoUpdateImg));
            }
        }

        /// <summary>
        /// Gets or sets image for the autocreatestats label which indicates if autocreatestats is allowed to be not active or not
        /// </summary>
        public string AutoCreateStatsImg
        {
            get { return _autoCreateStatsImg; }
            set
            {
                SetProperty(ref _autoCreateStatsImg, value, nameof(AutoCreateStatsImg));
            }
        }

        /// <summary>
        /// Gets or sets the drives of this PC with their free space, for the drive list
        /// </summary>
        public ObservableCollection<DriveinfoWithSpaceEnum> SqlServerInstallationDriveinfo
        {
            get { return _sqlServerInstallationDriveinfo; }
            set
            {
                SetProperty(ref _sqlServerInstallationDriveinfo, value, nameof(SqlServerInstallationDriveinfo));
            }
        }

        /// <summary>
        /// Gets or sets the observable collection with the datatabledata 
        /// </summary>
        public ObservableCollection<TableSize> DataTable
        {
            get { return _dataTable; }
            set
            {
                SetProperty(ref _dataTable, value, nameof(DataTable));
            }
        }
    }
}
