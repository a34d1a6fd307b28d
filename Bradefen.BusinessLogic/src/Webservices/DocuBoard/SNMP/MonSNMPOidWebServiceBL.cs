/*
 * Exposes the SNMP OID catalogue as three levels: vendors, their devices, and each device's OID
 * settings. Each level has its own query builder, in which each non-null id list narrows the
 * query. A vendor read asked for devices calls the device read with the fetched vendor ids, and a
 * device read asked for settings calls the settings read with the device ids. Each parent then
 * receives the children whose foreign key matches, so one query per level fills the tree. Saves
 * and deletes at every level run through two shared generic helpers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.DocuBoard.SNMP;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.SNMP;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.SNMP;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.SNMP
{
    /// <summary>
    /// The SNMP OID catalogue for remote clients: vendors, their devices and the OID settings of a
    /// device, read by filter (an id list left null does not restrict), saved and deleted.
    /// </summary>
    public class MonSNMPOidWebServiceBL : BaseBL
    {
        /// <summary>
        /// This runs once before the class is first used, and registers the mapping for the nested
        /// return values in both directions so that settings map together with their nested items.
        /// </summary>
        static MonSNMPOidWebServiceBL()
        {
            // The settings carry lists of nested items that are mapped with them.
            ObjectMapper.CreateMap<MonSNMPOidSettingReturnValue, MonSNMPOidSettingReturnValueDTO>();
            ObjectMapper.CreateMap<MonSNMPOidSettingReturnValueDTO, MonSNMPOidSettingReturnValue>();
        }

        public MonSNMPOidWebServiceBL(DAOSession session) : base(session)
        {
        }

        public async Task<Result<List<MonSNMPOidVendorDTO>>> GetMonSNMPOidVendorsByFilter(SNMPVendorFilter filter)
        {
            // Starts from the whole vendor table; the query is only sent when ToListAsync runs.
            IQueryable<MonSNMPOidVendor> query = Session.GetGenericDAO<MonSNMPOidVendor>().Query();
            List<int> i3Ds = filter?.I3Ds;
            // Only null leaves the query unrestricted; an empty list adds a Contains over nothing
            // and yields no vendors, unlike the printer counter filters.
            if (i3Ds != null)
            {
                query = query.Where(f => i3Ds.Contains(f.I3D));
            }

            List<MonSNMPOidVendorDTO> vendors = Map<MonSNMPOidVendor, MonSNMPOidVendorDTO>(await query.ToListAsync());
            // Devices are loaded only when asked for and when at least one vendor was found, so no
            // device query runs for an empty vendor list.
            if (filter?.WithDevices == true && vendors.Count > 0)
            {
                // Only VendorI3Ds is set on the nested filter, so all devices of the found vendors
                // are read in one query.
                Result<List<MonSNMPOidDeviceDTO>> devices = await GetMonSNMPOidDevicesByFilter(new SNMPDeviceFilter { VendorI3Ds = vendors.Select(v => v.I3D).ToList() });
                foreach (MonSNMPOidVendorDTO vendor in vendors)
                {
                    // Each vendor scans the whole device list, and a vendor without devices gets
                    // an empty list rather than null.
                    vendor.MonSNMPOidDevices = devices.Data.Where(d => d.MonSNMPOidVendorI3D == vendor.I3D).ToList();
                }
            }

            return Result<List<MonSNMPOidVendorDTO>>.AsSuccess(vendors);
        }

        public Task<Result<MonSNMPOidVendorDTO>> SaveOrUpdateMonSNMPOidVendor(MonSNMPOidVendorDTO item) => Save<MonSNMPOidVendor, MonSNMPOidVendorDTO>(item);

        /// <summary>
        /// The single id is wrapped in a list so the shared delete helper serves this method too;
        /// the success message carries the count the DAO returns.
        /// </summary>
        public Task<Result> DeleteMonSNMPOidVendor(int i3D) => Delete<MonSNMPOidVendor>(new List<int> { i3D });

        public async Task<Result<List<MonSNMPOidDeviceDTO>>> GetMonSNMPOidDevicesByFilter(SNMPDeviceFilter filter)
        {
            IQueryable<MonSNMPOidDevice> query = Session.GetGenericDAO<MonSNMPOidDevice>().Query();
            List<int> i3Ds = filter?.I3Ds;
            List<int> vendorI3Ds = filter?.VendorI3Ds;
            // The id and vendor restrictions stack with AND; for example, ids {1, 2} with vendors
            // {7} keep only those of devices 1 and 2 that belong to vendor 7.
            if (i3Ds != null)
            {
                query = query.Where(f => i3Ds.Contains(f.I3D));
            }

            if (vendorI3Ds != null)
            {
                query = query.Where(f => vendorI3Ds.Contains(f.MonSNMPOidVendorI3D));
            }

            List<MonSNMPOidDeviceDTO> devices = Map<MonSNMPOidDevice, MonSNMPOidDeviceDTO>(await query.ToListAsync());
            // Settings are fetched only on request and only when there are devices whose ids can
            // restrict that query.
            if (filter?.WithSettings == true && devices.Count > 0)
            {
                Result<List<MonSNMPOidSettingDTO>> settings = await GetMonSNMPOidSettingsByFilter(new SNMPSettingFilter { DeviceI3Ds = devices.Select(d => d.I3D).ToList() });
                foreach (MonSNMPOidDeviceDTO device in devices)
                {
                    // Each device gets the settings whose MonSNMPOidDeviceI3D equals its I3D, or
                    // an empty list if none match.
                    device.MonSNMPOidSettings = settings.Data.Where(s => s.MonSNMPOidDeviceI3D == device.I3D).ToList();
                }
            }

            return Result<List<MonSNMPOidDeviceDTO>>.AsSuccess(devices);
        }

        public Task<Result<MonSNMPOidDeviceDTO>> SaveOrUpdateMonSNMPOidDevice(MonSNMPOidDeviceDTO item) => Save<MonSNMPOidDevice, MonSNMPOidDeviceDTO>(item);

        public Task<Result> DeleteMonSNMPOidDevice(int i3D) => Delete<MonSNMPOidDevice>(new List<int> { i3D });

        public async Task<Result<List<MonSNMPOidSettingDTO>>> GetMonSNMPOidSettingsByFilter(SNMPSettingFilter filter)
        {
            IQueryable<MonSNMPOidSetting> query = Session.GetGenericDAO<MonSNMPOidSetting>().Query();
            List<int> i3Ds = filter?.I3Ds;
            List<int> deviceI3Ds = filter?.DeviceI3Ds;
            if (i3Ds != null)
            {
                query = query.Where(f => i3Ds.Contains(f.I3D));
            }

            if (deviceI3Ds != null)
            {
                query = query.Where(f => deviceI3Ds.Contains(f.MonSNMPOidDeviceI3D));
            }

            // The settings level is the bottom of the tree, so no children are attached here.
            return Result<List<MonSNMPOidSettingDTO>>.AsSuccess(Map<MonSNMPOidSetting, MonSNMPOidSettingDTO>(await query.ToListAsync()));
        }

        public Task<Result<MonSNMPOidSettingDTO>> SaveOrUpdateMonSNMPOidSetting(MonSNMPOidSettingDTO item) => Save<MonSNMPOidSetting, MonSNMPOidSettingDTO>(item);

        /// <summary>
        /// Unlike the vendor and device deletes, this one takes a list; a null list gets an error
        /// result, while an empty one matches no rows.
        /// </summary>
        public Task<Result> DeleteMonSNMPOidSetting(List<int> i3Ds) => Delete<MonSNMPOidSetting>(i3Ds);

        /// <summary>
        /// Maps entity by entity, in query order, into a new list.
        /// </summary>
        private static List<TDto> Map<TEntity, TDto>(IEnumerable<TEntity> entities) => entities.Select(ObjectMapper.Map<TEntity, TDto>).ToList();

        /// <summary>
        /// Shared by the three save methods. A null item gets an error result; otherwise the DTO is
        /// mapped to an entity and saved, and the entity the DAO returns is mapped back.
        /// </summary>
        private async Task<Result<TDto>> Save<TEntity, TDto>(TDto item) where TEntity : BaseEntity
        {
            if (item == null)
            {
                return Result<TDto>.AsError("Nothing to save.");
            }

            TEntity saved = await Session.GetGenericDAO<TEntity>().SaveOrUpdate(ObjectMapper.Map<TDto, TEntity>(item));
            return Result<TDto>.AsSuccess(ObjectMapper.Map<TEntity, TDto>(saved));
        }

        /// <summary>
        /// Shared by the three deletes. It removes the rows whose I3D is in the list and reports in
        /// the success message the count that the DAO's Delete returns.
        /// </summary>
        private async Task<Result> Delete<TEntity>(List<int> i3Ds) where TEntity : BaseEntity
        {
            if (i3Ds == null)
            {
                return Result.AsError("Nothing to delete.");
            }

            int count = await Session.GetGenericDAO<TEntity>().Delete(f => i3Ds.Contains(f.I3D));
            return Result.AsSuccess($"{count} deleted.");
        }
    }
}
