using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Statistic data to be saved.
    /// </summary>
    public class SaveCometCustomerStatisticActionRequest
    {
        /// <summary>
        /// The account belonging to the statistics.
        /// </summary>
        public List<string> HardwareIds { get; set; }

        /// <summary>
        /// The count of devices that are currently/last were online.
        /// </summary>
        public int CountConnectedDevices { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineWinDisk"/>.
        /// </summary>
        public int CountEngineWinDisk { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineHyperV"/>.
        /// </summary>
        public int CountEngineHyperV { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineMongodb"/>.
        /// </summary>
        public int CountEngineMongodb { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineStdout"/>.
        /// </summary>
        public int CountEngineStdout { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineMysql"/>.
        /// </summary>
        public int CountEngineMysql { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineMssql"/>.
        /// </summary>
        public int CountEngineMssql { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineExchangeEdb"/>.
        /// </summary>
        public int CountEngineExchangeEdb { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineSystemState"/>.
        /// </summary>
        public int CountEngineSystemState { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineWindowsSystem"/>.
        /// </summary>
        public int CountEngineWindowsSystem { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineVssWriter"/>.
        /// </summary>
        public int CountEngineVssWriter { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineMsOffice"/>.
        /// </summary>
        public int CountEngineMsOffice { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineVmWare"/>.
        /// </summary>
        public int CountEngineVmWare { get; set; }

        /// <summary>
        /// The disk usage in gigabyte as of the latest report of an agent.
        /// </summary>
        public decimal BackupCapacityUsedInGb { get; set; }
    }
}
