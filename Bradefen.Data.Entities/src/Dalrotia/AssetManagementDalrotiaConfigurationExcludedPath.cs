/*
 * Stores one excluded path for a configuration's ExcludedPaths list; the one-argument constructor
 * sets only Path, so ConfigurationI3D stays 0 until assigned.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaConfigurationExcludedPath : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaConfigurationExcludedPath(string data)
        {
            Path = data;
        }

        public AssetManagementDalrotiaConfigurationExcludedPath()
        {

        }

        public virtual int ConfigurationI3D { get; set; }

        public virtual string Path { get; set; }
    }
}
