/*
 * Defines two configuration entries that implement IDalrotiaConfigurationData and link to a
 * configuration through ConfigurationI3D. One holds a string to block, the other a web category
 * type. Each has a parameterless constructor as well as one that sets its single data value.
 */
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaBlockBlackListEntry : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaBlockBlackListEntry(string data)
        {
            ToBlock = data;
        }
        /// <summary>
        /// Leaves ToBlock null until it is assigned.
        /// </summary>
        public AssetManagementDalrotiaBlockBlackListEntry()
        {
        }

        public virtual int ConfigurationI3D { get; set; }
        public virtual string ToBlock { get; set; }
    }

    public class AssetManagementDalrotiaBlockWebCategory : BaseEntity, IDalrotiaConfigurationData
    {
        public AssetManagementDalrotiaBlockWebCategory(DalrotiaBlockWebCategoryType data)
        {
            CategoryType = data;
        }
        /// <summary>
        /// Leaves CategoryType at the enum's default value until it is assigned.
        /// </summary>
        public AssetManagementDalrotiaBlockWebCategory()
        {
        }

        public virtual int ConfigurationI3D { get; set; }
        public virtual DalrotiaBlockWebCategoryType CategoryType { get; set; }
    }
}
