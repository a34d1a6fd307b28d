/*
 * Stores one extension string for a configuration's OnAccessExtensionList; the string constructor
 * sets only OnAccessExtension, leaving ConfigurationI3D at 0 until assigned.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaOnAccessExtension : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaOnAccessExtension(string data)
        {
            OnAccessExtension = data;
        }

        public AssetManagementDalrotiaOnAccessExtension()
        {

        }

        public virtual int ConfigurationI3D { get; set; }

        public virtual string OnAccessExtension { get; set; }
    }
}
