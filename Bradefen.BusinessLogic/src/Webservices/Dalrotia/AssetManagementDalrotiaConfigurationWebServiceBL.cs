/*
 * Reads and writes the product configuration records of devices and templates through the
 * session's generic DAO, mapping each entity to and from its transfer object. Configuration reads
 * and deletes share the private Filter method, so a delete removes the rows that a list read with
 * the same filter returns. Overview records go through their own query with the same three filter
 * lists. Device information is only read, and it is projected straight into the reply objects
 * inside the query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Dalrotia;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Dalrotia;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

namespace Bradefen.BusinessLogic.WebServices.Dalrotia
{
    /// <summary>
    /// Web service facade over the protection settings of the asset inventory product that each device (or template)
    /// reports: maps between transfer objects and entities and reads and writes them through the session.
    /// </summary>
    public class AssetManagementDalrotiaConfigurationWebServiceBL : BaseBL
    {
        public AssetManagementDalrotiaConfigurationWebServiceBL(DAOSession session)
            : base(session)
        {
        }

        /// <summary>
        /// The devices of the list that report the product, each with the product version it reports.
        /// </summary>
        public async Task<Result<List<AssetManagementDalrotiaHasDalrotiaDTO>>> HasDalrotia(List<int> deviceI3Ds)
        {
            // A null list becomes empty, so the Contains test matches no device and the reply is
            // an empty list.
            var ids = deviceI3Ds ?? new List<int>();
            var devices = await Session.GetGenericDAO<AssetManagementDalrotiaDeviceInformation>().Query()
                .Where(d => ids.Contains(d.DeviceI3D))
                .Select(d => new AssetManagementDalrotiaHasDalrotiaDTO { DeviceI3D = d.DeviceI3D, ProductID = d.ProductID })
                .ToListAsync();
            return Result<List<AssetManagementDalrotiaHasDalrotiaDTO>>.AsSuccess(devices);
        }

        public async Task<Result<List<AssetManagementDalrotiaConfigurationDTO>>> SaveOrUpdateDalrotiaConfigurations(List<AssetManagementDalrotiaConfigurationDTO> configurations)
        {
            var dao = Session.GetGenericDAO<AssetManagementDalrotiaConfiguration>();
            var saved = new List<AssetManagementDalrotiaConfigurationDTO>();
            // A null list saves nothing. Each configuration is mapped to a new entity and handed
            // to the DAO with its I3D as given; no stored row is loaded first.
            foreach (var configuration in configurations ?? new List<AssetManagementDalrotiaConfigurationDTO>())
            {
                var entity = await dao.SaveOrUpdate(ObjectMapper.Map<AssetManagementDalrotiaConfigurationDTO, AssetManagementDalrotiaConfiguration>(configuration));
                saved.Add(ObjectMapper.Map<AssetManagementDalrotiaConfiguration, AssetManagementDalrotiaConfigurationDTO>(entity));
            }

            return Result<List<AssetManagementDalrotiaConfigurationDTO>>.AsSuccess(saved);
        }

        public async Task<Result> DeleteDalrotiaConfigurations(DalrotiaConfigurationFilter filter)
        {
            // The ids are collected with the shared Filter first and the delete then goes by id,
            // so the filter conditions are written only once.
            var i3Ds = await Filter(Session.GetGenericDAO<AssetManagementDalrotiaConfiguration>().Query(), filter).Select(c => c.I3D).ToListAsync();
            // With no matching row, no delete call is made at all.
            if (i3Ds.Count > 0)
            {
                await Session.GetGenericDAO<AssetManagementDalrotiaConfiguration>().Delete(c => i3Ds.Contains(c.I3D));
            }

            return Result.AsSuccess();
        }

        public async Task<Result<List<AssetManagementDalrotiaConfigurationDTO>>> GetDalrotiaConfigurationList(DalrotiaConfigurationFilter filter)
        {
            var configurations = await Filter(Session.GetGenericDAO<AssetManagementDalrotiaConfiguration>().Query(), filter).ToListAsync();
            return Result<List<AssetManagementDalrotiaConfigurationDTO>>.AsSuccess(
                ObjectMapper.Map<List<AssetManagementDalrotiaConfiguration>, List<AssetManagementDalrotiaConfigurationDTO>>(configurations));
        }

        public async Task<Result<List<AssetManagementDalrotiaConfigurationOverviewDTO>>> GetDalrotiaConfigurationOverviewsByFilter(DalrotiaConfigurationFilter filter)
        {
            var query = Session.GetGenericDAO<AssetManagementDalrotiaConfigurationOverview>().Query();
            // These are the same three restrictions as in Filter, written out again because the
            // overview entity is a different type.
            if (filter?.I3Ds != null) query = query.Where(c => filter.I3Ds.Contains(c.I3D));
            if (filter?.DeviceI3Ds != null) query = query.Where(c => filter.DeviceI3Ds.Contains(c.DeviceI3D));
            if (filter?.IsTempates != null) query = query.Where(c => filter.IsTempates.Contains(c.IsTemplate));
            var overviews = await query.ToListAsync();
            return Result<List<AssetManagementDalrotiaConfigurationOverviewDTO>>.AsSuccess(
                ObjectMapper.Map<List<AssetManagementDalrotiaConfigurationOverview>, List<AssetManagementDalrotiaConfigurationOverviewDTO>>(overviews));
        }

        /// <summary>
        /// A list of the filter that is not given restricts nothing.
        /// </summary>
        private static IQueryable<AssetManagementDalrotiaConfiguration> Filter(IQueryable<AssetManagementDalrotiaConfiguration> query, DalrotiaConfigurationFilter filter)
        {
            // Each list that is given adds an AND condition: null skips it, and an empty list
            // matches no row. Example: I3Ds [3] with IsTempates [true] keeps configuration 3 only
            // if it is a template.
            if (filter?.I3Ds != null) query = query.Where(c => filter.I3Ds.Contains(c.I3D));
            if (filter?.DeviceI3Ds != null) query = query.Where(c => filter.DeviceI3Ds.Contains(c.DeviceI3D));
            if (filter?.IsTempates != null) query = query.Where(c => filter.IsTempates.Contains(c.IsTemplate));
            return query;
        }
    }
}
