/*
 * Generic repository contract over IEntity types. It covers create, update, delete, existence
 * checks, lookups by id, ids or filter, AutoMapper projection to DTOs, cached listing and paged
 * subsets. A non-generic base exposes the contained type and counts, so repositories can be
 * handled without knowing their entity type.
 */
using AutoMapper;
using FenraRo.Core;
using FenraRo.Core.Web;
using FenraRo.DbTransfer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    /// <summary>
    /// TPrimaryKey is marked in because it only appears as a method parameter, never as a return
    /// type.
    /// </summary>
    public interface ISimpleRepository<TEntity, in TPrimaryKey> : ISimpleRepository where TEntity : IEntity<TPrimaryKey>
    {
        Task<int> CountWhereAsync(Expression<Func<TEntity, bool>> where);
        void Create(TEntity entity);
        void CreateMany(IEnumerable<TEntity> entities);
        void Update(TEntity entity);
        /// <summary>
        /// Takes a DTO and the mapper and returns the affected entity.
        /// </summary>
        TEntity UpdateWithAutomapper<TDto>(TDto dto, IMapper mapper) where TDto : class;
        void Delete(TEntity entity);
        void DeleteById(TPrimaryKey Id);
        void DeleteWhere(Expression<Func<TEntity, bool>> where);
        void DeleteAll();

        bool ContainsId(TPrimaryKey Id);
        Task<bool> ContainsIdAsync(TPrimaryKey Id);
        /// <summary>
        /// ContainsIds takes several keys at once through params, so it can be called with a plain
        /// list of ids.
        /// </summary>
        bool ContainsIds(params TPrimaryKey[] Ids);
        Task<bool> ContainsIdsAsync(params TPrimaryKey[] Ids);

        IEnumerable<TEntity> GetAll();
        /// <summary>
        /// notTracked defaults to false.
        /// </summary>
        Task<IList<TEntity>> GetAllAsync(bool notTracked = false);
        Task<IList<TEntity>> GetAllWhereAsync(Expression<Func<TEntity, bool>> where, bool notTracked = false);
        IQueryable<TEntity> GetAllWithIncludesQuery();
        /// <summary>
        /// DTO variants take an AutoMapper IConfigurationProvider, so the mapping setup comes from
        /// the caller.
        /// </summary>
        Task<IList<TDto>> GetAllDtosAsync<TDto>(Expression<Func<TEntity, bool>> where, IConfigurationProvider configProvider);
        Task<IList<TDto>> GetAllDtosAsync<TDto>(IConfigurationProvider configProvider);
        Task<TEntity> FindByIdAsync(TPrimaryKey Id);
        TEntity GetById(TPrimaryKey Id);
        Task<TEntity> GetByIdAsync(TPrimaryKey Id);
        Task<TEntity> GetByIdWithIncludesAsync(TPrimaryKey Id);
        Task<TDto> GetDtoByIdAsync<TDto>(TPrimaryKey Id, IConfigurationProvider configProvider);
        IList<TEntity> GetByIds(params TPrimaryKey[] Ids);
        Task<IList<TEntity>> GetByIdsAsync(params TPrimaryKey[] Ids);
        Task<IList<TDto>> GetDtosByIdsAsync<TDto>(IConfigurationProvider configProvider, params TPrimaryKey[] Id);

        /// <summary>
        /// refresh defaults to false on both cached variants.
        /// </summary>
        IEnumerable<TEntity> GetAllCached(bool refresh = false);
        Task<IEnumerable<TEntity>> GetAllAsyncCached(bool refresh = false);
        Task<Subset<TEntity>> GetSubsetAsync(SubsetRequest subsetRequest);
        /// <summary>
        /// useProjection defaults to true. mapFromAction is optional, null by default, and receives
        /// the options of the object to TDto[] mapping.
        /// </summary>
        Task<Subset<TDto>> GetSubsetDtoAsync<TDto>(SubsetRequest subsetRequest, IConfigurationProvider configProvider, bool useProjection = true, Action<IMappingOperationOptions<object, TDto[]>> mapFromAction = null);
    }




    /// <summary>
    /// Non-generic base, so repositories of different entity types fit one sequence, as
    /// IUnitOfWork.SimpleRepositories returns them.
    /// </summary>
    public interface ISimpleRepository
    {
        Type GetContainedType();
        int Count();
        Task<int> CountAsync();
    }

}
