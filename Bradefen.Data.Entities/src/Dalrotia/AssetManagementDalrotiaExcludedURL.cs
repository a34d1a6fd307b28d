/*
 * Stores one URL string for a configuration's ExclListUrl list; the string constructor sets only
 * URL, leaving ConfigurationI3D at 0 until assigned.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaExcludedURL : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaExcludedURL(string data)
        {
            URL = data;
        }

        public AssetManagementDalrotiaExcludedURL()
        {

        }

        public virtual int ConfigurationI3D { get; set; }

        public virtual string URL { get; set; }
    }
}
