/*
 * Saves, reads and deletes the images of rack devices, mapping between DTOs and entities with
 * ObjectMapper and reaching storage through the session's generic DAO. Reading builds one filter
 * expression from three optional id lists (image, device and SNMP device ids), joined with AND by
 * default or with OR when the filter asks for it. Deleting goes by image ids only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.Data.Entities.DocuBoard.ServerRack;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ServerRack;
using TaldaLia.Bradefen.WebServices.Entities.ServerRack;

namespace Bradefen.BusinessLogic.WebServices.ServerRack
{
    /// <summary>
    /// Front and rear images of rack devices (by device or SNMP device), read and written as DTOs.
    /// </summary>
    public class ServerRackDeviceImageWebServiceBL : BaseBL
    {
        public ServerRackDeviceImageWebServiceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Each image is mapped and saved in turn, each save awaited before the next, and the
        /// entities the DAO returns are mapped back, so the result keeps the input order.
        /// </summary>
        public async Task<Result<List<ServerRackDeviceImageDTO>>> SaverOrUpdateDeviceImages(List<ServerRackDeviceImageDTO> images)
        {
            Guard.NotNullOrEmpty(images, nameof(images));

            var saved = new List<ServerRackDeviceImage>();
            foreach (var image in images)
            {
                saved.Add(await Session.GetGenericDAO<ServerRackDeviceImage>().SaveOrUpdate(ObjectMapper.Map<ServerRackDeviceImageDTO, ServerRackDeviceImage>(image)));
            }

            return Result<List<ServerRackDeviceImageDTO>>.AsSuccess(ObjectMapper.Map<List<ServerRackDeviceImage>, List<ServerRackDeviceImageDTO>>(saved));
        }

        public async Task<Result<List<ServerRackDeviceImageDTO>>> GetDeviceImages(ServerRackDeviceImageFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var images = await Session.GetGenericDAO<ServerRackDeviceImage>().GetList(CreateFilterExpression(filter));
            return Result<List<ServerRackDeviceImageDTO>>.AsSuccess(ObjectMapper.Map<IList<ServerRackDeviceImage>, List<ServerRackDeviceImageDTO>>(images));
        }

        public async Task<Result> DeleteDeviceImages(List<int> imageI3Ds)
        {
            Guard.NotNullOrEmpty(imageI3Ds, nameof(imageI3Ds));

            await Session.GetGenericDAO<ServerRackDeviceImage>().Delete(i => imageI3Ds.Contains(i.I3D));
            return Result.AsSuccess();
        }

        private static Expression<Func<ServerRackDeviceImage, bool>> CreateFilterExpression(ServerRackDeviceImageFilter filter)
        {
            // An empty list is treated like a missing one, so it never restricts the result.
            var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
            var deviceI3Ds = filter.DeviceI3ds is { Count: > 0 } ? filter.DeviceI3ds : null;
            var snmpI3Ds = filter.SnmpI3ds is { Count: > 0 } ? filter.SnmpI3ds : null;

            // The OR form is used only when at least one list is given. With none, an OR of false
            // terms would match no image, so the AND form below is taken instead, and it then
            // matches every image.
            if (filter.FilterUseOrCondition == true && (i3Ds != null || deviceI3Ds != null || snmpI3Ds != null))
            {
                // With the OR condition an image matches when any of the given lists names it.
                return i => (i3Ds != null && i3Ds.Contains(i.I3D))
                            || (deviceI3Ds != null && deviceI3Ds.Contains(i.DeviceI3d))
                            || (snmpI3Ds != null && snmpI3Ds.Contains(i.SnmpI3d));
            }

            // Each given list must match: with I3Ds [5] and DeviceI3ds [2], only image 5 matches,
            // and only if its device is 2. With no lists, every image matches.
            return i => (i3Ds == null || i3Ds.Contains(i.I3D))
                        && (deviceI3Ds == null || deviceI3Ds.Contains(i.DeviceI3d))
                        && (snmpI3Ds == null || snmpI3Ds.Contains(i.SnmpI3d));
        }
    }
}
