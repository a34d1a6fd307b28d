/*
 * Stores one POP3 port number for a configuration's Pop3Ports list; the int constructor sets only
 * Pop3Port, so ConfigurationI3D stays 0 until assigned.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaConfigurationPop3Ports : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaConfigurationPop3Ports(int data)
        {
            Pop3Port = data;
        }

        public AssetManagementDalrotiaConfigurationPop3Ports()
        {

        }

        public virtual int ConfigurationI3D { get; set; }

        public virtual int Pop3Port { get; set; }
    }
}
