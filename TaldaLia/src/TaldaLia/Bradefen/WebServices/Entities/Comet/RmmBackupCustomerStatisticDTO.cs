/*
 * Records one usage snapshot for a customer at a TimeStamp: used backup capacity, a connected
 * device count and one counter per backup engine kind. Unlike its sibling types, it has no
 * DataContract or DataMember attributes.
 */
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.Comet
{
    public class RmmBackupCustomerStatisticDTO : BaseDTO
    {
        public int CustomerI3D { get; set; }

        public DateTime TimeStamp { get; set; }

        public decimal BackupCapacityUsedInGb { get; set; }

        public int CountConnectedDevices { get; set; }

        /// <summary>
        /// Each CountEngine property is an independent counter, so adding an engine kind means
        /// adding another int property alongside these.
        /// </summary>
        public int CountEngineWinDisk { get; set; }

        public int CountEngineHyperV { get; set; }

        public int CountEngineMongodb { get; set; }

        public int CountEngineStdout { get; set; }

        public int CountEngineMysql { get; set; }

        public int CountEngineMssql { get; set; }

        public int CountEngineExchangeEdb { get; set; }

        public int CountEngineSystemState { get; set; }

        public int CountEngineWindowsSystem { get; set; }

        public int CountEngineVssWriter { get; set; }

        public int CountEngineMsOffice { get; set; }

        public int CountEngineVmWare { get; set; }
    }
}
