/*
 * Stores one user string for a configuration's ExclListUser list; the string constructor sets only
 * User, leaving ConfigurationI3D at 0 until assigned.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaExcludedUser : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaExcludedUser(string data)
        {
            User = data;
        }

        public AssetManagementDalrotiaExcludedUser()
        {

        }

        public virtual int ConfigurationI3D { get; set; }

        public virtual string User { get; set; }
    }
}
