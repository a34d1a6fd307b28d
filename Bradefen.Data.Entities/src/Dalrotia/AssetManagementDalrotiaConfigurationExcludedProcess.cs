/*
 * Stores one process path for a configuration's OnAccessExcludedProcesses list; the string
 * constructor fills only ProcessPath, leaving ConfigurationI3D at 0 until assigned.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaConfigurationExcludedProcess : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaConfigurationExcludedProcess(string data)
        {
            ProcessPath = data;
        }

        public AssetManagementDalrotiaConfigurationExcludedProcess()
        {

        }

        public virtual int ConfigurationI3D { get; set; }

        public virtual string ProcessPath { get; set; }
    }
}
