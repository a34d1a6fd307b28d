using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceBL
    {
        /// <summary>
        /// Every device carrying one of the device guids (several when a guid is shared by more than one device).
        /// </summary>
        public List<AssetManagementDevice> GetDevicesByGuids(List<Guid> deviceGuids)
        {
            var guids = deviceGuids.Select(x => (Guid?)x).ToList();

            return Session.GetSession().QueryOver<AssetManagementDevice>()
                .WhereRestrictionOn(x => x.DeviceGuid).IsIn(guids)
                .List()
                .ToList();
        }
    }
}
