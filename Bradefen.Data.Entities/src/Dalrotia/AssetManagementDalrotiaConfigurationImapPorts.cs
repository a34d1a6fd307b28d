/*
 * Stores one IMAP port number for a configuration's ImapPorts list; the int constructor sets only
 * ImapPort, so ConfigurationI3D stays 0 until assigned.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaConfigurationImapPorts : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaConfigurationImapPorts(int data)
        {
            ImapPort = data;
        }

        public AssetManagementDalrotiaConfigurationImapPorts()
        {

        }

        public virtual int ConfigurationI3D { get; set; }

        public virtual int ImapPort { get; set; }
    }
}
