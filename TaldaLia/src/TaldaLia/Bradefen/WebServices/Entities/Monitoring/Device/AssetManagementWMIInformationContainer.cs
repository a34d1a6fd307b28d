/*
 * Plain container with no data contract attributes that pairs an AssetManagementWMIInformationDTO
 * with four optional timestamps.
 */
using Bradefen.Data.WebServices.Monitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device {
    public class AssetManagementWMIInformationContainer {
        public AssetManagementWMIInformationDTO WmiInformation {
            get;
            set;
        }
        /// <summary>
        /// Each of the four timestamps is nullable, so a missing value is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public System.Nullable<System.DateTime> LastInventory {
            get;
            set;
        }
        public System.Nullable<System.DateTime> LastDriverInventory {
            get;
            set;
        }
        public System.Nullable<System.DateTime> LastApplicationInventory {
            get;
            set;
        }
        public System.Nullable<System.DateTime> LastEventLogInventory {
            get;
            set;
        }
    }
}
