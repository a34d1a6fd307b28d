/*
 * Groups per-device statistics under one customer key with a total notification count and a
 * per-device average. It carries no DataContract attributes, so data-contract serialization would
 * write all of its public read/write properties.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Monitoring
{
    public class AssetManagementCustomerStatisticDTO
    {
        public AssetManagementCustomerStatisticDTO()
        {
            // Starts with an empty list so callers can add device statistics without a null check;
            // a setter can still replace it with null.
            DeviceStatistics = new List<AssetManagementDeviceStatisticDTO>();
        }

       public int CustomerI3D { get; set; }

       public IList<AssetManagementDeviceStatisticDTO> DeviceStatistics { get; set; }

       /// <summary>
       /// Stored beside CountOfAllNotifications rather than computed from it, so whoever fills the
       /// object must keep the two consistent.
       /// </summary>
       public float NotificationsPerDevice { get; set; }

       public int CountOfAllNotifications { get; set; }
    }
}
