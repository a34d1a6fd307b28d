/*
 * Stores one DalrotiaScanArchiveEnum value for a configuration's ScanArchiveExclude list; the
 * one-argument constructor sets only ExcludedArchive, leaving ConfigurationI3D at 0 until
 * assigned.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaScanExcludedArchive : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaScanExcludedArchive(DalrotiaScanArchiveEnum data)
        {
            ExcludedArchive = data;
        }

        public AssetManagementDalrotiaScanExcludedArchive()
        {
        }

        public virtual int ConfigurationI3D { get; set; }
        public virtual DalrotiaScanArchiveEnum ExcludedArchive { get; set; }
    }
}
