/*
 * Pairs a device with a product enum value; it has no data contract attributes and no base class.
 */
using Bradefen.Interfaces.Dalrotia;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    public class AssetManagementDalrotiaHasDalrotiaDTO
    {
        #region Properties

        public int DeviceI3D { get; set; }

        public DalrotiaProductVersionEnum ProductID { get; set; }

        #endregion
    }
}
