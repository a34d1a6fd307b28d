/*
 * Stores one timestamped backup snapshot for a customer. It holds the capacity used in gigabytes
 * as a decimal, the number of connected devices, and one integer count for each backup engine
 * type. The engine types range from Windows disk and Hyper-V through the database engines,
 * Exchange, system state, VSS writers and Office to VMware.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Comet
{
    public class RmmBackupCustomerStatistic : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual DateTime TimeStamp { get; set; }

        /// <summary>
        /// A decimal keeps fractional sizes such as 12.5 GB exact.
        /// </summary>
        public virtual decimal BackupCapacityUsedInGb { get; set; }

        public virtual int CountConnectedDevices { get; set; }

        /// <summary>
        /// Each engine count is its own int column, so supporting another engine type means adding
        /// another property.
        /// </summary>
        public virtual int CountEngineWinDisk { get; set; }

        public virtual int CountEngineHyperV { get; set; }

        public virtual int CountEngineMongodb { get; set; }

        public virtual int CountEngineStdout { get; set; }

        public virtual int CountEngineMysql { get; set; }

        public virtual int CountEngineMssql { get; set; }

        public virtual int CountEngineExchangeEdb { get; set; }

        public virtual int CountEngineSystemState { get; set; }

        public virtual int CountEngineWindowsSystem { get; set; }

        public virtual int CountEngineVssWriter { get; set; }

        public virtual int CountEngineMsOffice { get; set; }

        public virtual int CountEngineVmWare { get; set; }
    }
}
