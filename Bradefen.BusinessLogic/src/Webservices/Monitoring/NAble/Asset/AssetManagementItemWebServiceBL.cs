using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// The reads and writes the asset inventory web service BLs share: rows of one entity type read
    /// through the generic DAO and mapped to their DTOs, and DTOs mapped back and saved.
    /// </summary>
    public abstract class AssetManagementItemWebServiceBL<TEntity, TDto> : BaseBL where TEntity : BaseEntity
    {
        protected AssetManagementItemWebServiceBL(DAOSession session) : base(session)
        {
        }

        protected GenericDAO<TEntity> DAO => Session.GetGenericDAO<TEntity>();

        protected async Task<List<TDto>> GetDTOList(Expression<Func<TEntity, bool>> where = null)
        {
            IList<TEntity> entities = where == null ? await DAO.GetList() : await DAO.GetList(where);
            return entities.Select(ObjectMapper.Map<TEntity, TDto>).ToList();
        }

        /// <summary>
        /// The DTO of the row with this key, or the DTO type's default when there is none.
        /// </summary>
        protected async Task<TDto> GetDTOById(int i3D)
        {
            TEntity entity = await DAO.GetById(i3D);
            return entity == null ? default : ObjectMapper.Map<TEntity, TDto>(entity);
        }

        /// <summary>
        /// Inserts the row when the DTO's key is 0, else updates it; returns the saved row.
        /// </summary>
        protected async Task<TEntity> SaveDTO(TDto dto)
        {
            return await DAO.SaveOrUpdate(ObjectMapper.Map<TDto, TEntity>(dto));
        }

        protected async Task<Result<TDto>> SaveDTOResult(TDto dto)
        {
            if (dto == null)
            {
                return Result<TDto>.AsError("Nothing to save.");
            }

            return Result<TDto>.AsSuccess(ObjectMapper.Map<TEntity, TDto>(await SaveDTO(dto)));
        }

        /// <summary>
        /// Saves the DTO and returns the key of the saved row.
        /// </summary>
        protected async Task<Result<int>> SaveDTOKey(TDto dto)
        {
            if (dto == null)
            {
                return Result<int>.AsError("Nothing to save.");
            }

            return Result<int>.AsSuccess((await SaveDTO(dto)).I3D);
        }

        protected async Task<Result<List<TDto>>> SaveDTOList(IEnumerable<TDto> dtos)
        {
            if (dtos == null)
            {
                return Result<List<TDto>>.AsError("Nothing to save.");
            }

            var saved = new List<TDto>();
            foreach (TDto dto in dtos)
            {
                saved.Add(ObjectMapper.Map<TEntity, TDto>(await SaveDTO(dto)));
            }

            return Result<List<TDto>>.AsSuccess(saved);
        }

        protected async Task<Result> Delete(Expression<Func<TEntity, bool>> where)
        {
            int count = await DAO.Delete(where);
            return Result.AsSuccess($"{count} deleted.");
        }

        /// <summary>
        /// The keys of the devices of a customer.
        /// </summary>
        protected async Task<IList<int>> GetDeviceI3DsOfCustomer(int customerI3D)
        {
            return await Session.GetGenericDAO<AssetManagementDevice>().Query().Where(d => d.CustomerI3D == customerI3D).Select(d => d.I3D).ToListAsync();
        }

        /// <summary>
        /// One page of the rows that match (pages count from 1), ordered by key, with the count of
        /// all matching rows; all of them when <paramref name="isPaging"/> is false.
        /// </summary>
        protected async Task<(List<TDto> Items, int Count)> GetDTOPage(Expression<Func<TEntity, bool>> where, bool isPaging,
            int page, int entriesPerPage, bool sortDescending)
        {
            if (!isPaging)
            {
                List<TDto> all = await GetDTOList(where);
                return (all, all.Count);
            }

            int count = await DAO.GetCountOfRecords(where);
            IList<TEntity> entities = await DAO.GetPageList(where, f => f.I3D, sortDescending,
                (Math.Max(page, 1) - 1) * entriesPerPage, entriesPerPage);
            return (entities.Select(ObjectMapper.Map<TEntity, TDto>).ToList(), count);
        }
    }
}
