/*
 * Stores one DalrotiaExcludedMimeType value for a configuration's ExclDiffListMime list; the
 * one-argument constructor sets only that value, leaving ConfigurationI3D at 0.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaExcludedMimeType : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaExcludedMimeType(DalrotiaExcludedMimeType data)
        {
            ExclDiffListMime = data;
        }

        public AssetManagementDalrotiaExcludedMimeType()
        {

        }

        public virtual int ConfigurationI3D { get; set; }

        public virtual DalrotiaExcludedMimeType ExclDiffListMime { get; set; }
    }
}
