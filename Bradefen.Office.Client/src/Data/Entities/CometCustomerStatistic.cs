using System;

namespace Bradefen.Office.Client.Data.Entities
{
    /// <summary>
    /// Statistics snapshot of one account, stored per save so several rows can exist per account
    /// over time. Each CountEngine value counts client setups configured for one backup engine.
    /// </summary>
    public class CometCustomerStatistic : Entity
    {
        /// <summary>
        /// The account belonging to the statistics.
        /// </summary>
        public virtual Account Account { get; set; }

        /// <summary>
        /// The customer i3d number of the account.
        /// </summary>
        public virtual int CustomerNumber { get; set; }

        /// <summary>
        /// When the statistics were saved.
        /// </summary>
        public virtual DateTime TimeStamp { get; set; }

        /// <summary>
        /// The count of devices that are currently/last were online.
        /// </summary>
        public virtual int CountConnectedDevices { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineWinDisk"/>.
        /// </summary>
        public virtual int CountEngineWinDisk { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineHyperV"/>.
        /// </summary>
        public virtual int CountEngineHyperV { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineMongodb"/>.
        /// </summary>
        public virtual int CountEngineMongodb { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineStdout"/>.
        /// </summary>
        public virtual int CountEngineStdout { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineMysql"/>.
        /// </summary>
        public virtual int CountEngineMysql { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineMssql"/>.
        /// </summary>
        public virtual int CountEngineMssql { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineExchangeEdb"/>.
        /// </summary>
        public virtual int CountEngineExchangeEdb { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineSystemState"/>.
        /// </summary>
        public virtual int CountEngineSystemState { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineWindowsSystem"/>.
        /// </summary>
        public virtual int CountEngineWindowsSystem { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineVssWriter"/>.
        /// </summary>
        public virtual int CountEngineVssWriter { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineMsOffice"/>.
        /// </summary>
        public virtual int CountEngineMsOffice { get; set; }

        /// <summary>
        /// The client setup count being configured for the engine <see cref="Bradefen.Office.Client.Data.Entities.Comet.BackupEngine.EngineVmWare"/>.
        /// </summary>
        public virtual int CountEngineVmWare { get; set; }

        /// <summary>
        /// The disk usage in gigabytes as of the latest report of an agent.
        /// </summary>
        public virtual decimal BackupCapacityUsedInGb { get; set; }
    }
}
