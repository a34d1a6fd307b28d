/*
 * Links a device, given as a MasterDataListCompact, to a helpdesk entry through a nullable int,
 * with an int State that defaults to 0.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class HelpdeskDeviceLink : BaseEntity
    {
        #region Constructors
        public HelpdeskDeviceLink()
        {
        }
        #endregion

        public virtual int State { get; set; }

        public virtual int? HelpDeskI3D { get; set; }

        #region SubModel

        public virtual MasterDataListCompact DeviceHead { get; set; }

        #endregion
    }
}
