/*
 * Stores one SMTP port number for a configuration's SmtpPorts list; the int constructor sets only
 * SmtpPort, so ConfigurationI3D stays 0 until assigned.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaConfigurationSmtpPorts : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaConfigurationSmtpPorts(int data)
        {
            SmtpPort = data;
        }

        public AssetManagementDalrotiaConfigurationSmtpPorts()
        {

        }

        public virtual int ConfigurationI3D { get; set; }

        public virtual int SmtpPort { get; set; }
    }
}
