using Bradefen.Data.Entities.Comet;

namespace Bradefen.DAO.Mappings.Comet;

/// <summary>
/// The backup statistics per customer: table RmmBackupCustomerStatistic, as update script 50741 creates it (CountEngineVmWare
/// added by 50810).
/// </summary>
public class RmmBackupCustomerStatisticMaps : BaseMaps<RmmBackupCustomerStatistic>
{
    public RmmBackupCustomerStatisticMaps()
    {
        Table("RmmBackupCustomerStatistic");
        Map(x => x.CustomerI3D);
        Map(x => x.TimeStamp);
        Map(x => x.BackupCapacityUsedInGb).Precision(9).Scale(3);
        Map(x => x.CountConnectedDevices);
        Map(x => x.CountEngineWinDisk);
        Map(x => x.CountEngineHyperV);
        Map(x => x.CountEngineMongodb);
        Map(x => x.CountEngineStdout);
        Map(x => x.CountEngineMysql);
        Map(x => x.CountEngineMssql);
        Map(x => x.CountEngineExchangeEdb);
        Map(x => x.CountEngineSystemState);
        Map(x => x.CountEngineWindowsSystem);
        Map(x => x.CountEngineVssWriter);
        Map(x => x.CountEngineMsOffice);
        Map(x => x.CountEngineVmWare);
    }
}
