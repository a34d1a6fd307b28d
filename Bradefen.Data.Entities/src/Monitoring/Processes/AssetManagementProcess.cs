/*
 * A named process with a Status int, a CustomerCompact reference and a list of
 * AssetManagementProcessToAsset link rows.
 */
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.CustomerArea;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Processes
{
    public class AssetManagementProcess : BaseEntity
    {
        #region Constructor
        public AssetManagementProcess()
        {
            // Assets starts empty so callers can add without a null check; adding a row does not
            // set that row's Process.
            Assets = new List<AssetManagementProcessToAsset>();
        }
        #endregion

        public virtual CustomerCompact Customer { get; set; }

        public virtual string Name { get; set; }

        public virtual int Status { get; set; }

        public virtual IList<AssetManagementProcessToAsset> Assets { get; set; }
    }
}
