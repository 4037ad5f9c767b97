/*
 * Disposable unit of work. It ties together a cache, a logger, repository lookup by generic type
 * or runtime Type, saving and discarding changes, bulk insert, tracked-entry listing, server date
 * queries, the connection string and in-memory subset paging.
 */
using FenraRo.AnthropinoDynamiko.Caching;
using FenraRo.AnthropinoDynamiko.Configuration;
using FenraRo.Core;
using FenraRo.Core.Audit;
using FenraRo.Core.Web;
using FenraRo.DbTransfer;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public interface IUnitOfWork : IDisposable
    {
        IGenericCache Cache { get; }

        ILogger<IUnitOfWork> Logger { get; }




        IEnumerable<ISimpleRepository> SimpleRepositories();
        /// <summary>
        /// Shortcut for int keys. GetSimpleRepositoryWithKey covers other key types, such as the
        /// string key of AppUser.
        /// </summary>
        ISimpleRepository<TEntity, int> GetSimpleRepository<TEntity>() where TEntity : Entity<int>, new();

        ISimpleRepository<TEntity, TPrimaryKey> GetSimpleRepositoryWithKey<TEntity, TPrimaryKey>() where TEntity : Entity<TPrimaryKey>, new();

        /// <summary>
        /// The runtime Type overloads return object, so callers must cast the result to the
        /// repository type they expect.
        /// </summary>
        object GetSimpleRepository(Type entityType);

        object GetRepository(Type entityType);

        /// <summary>
        /// Typed lookup: TRepository must be a class implementing ISimpleRepository, for example
        /// IReportRepository.
        /// </summary>
        TRepository GetRepository<TRepository>() where TRepository : class, ISimpleRepository;

        bool SaveChangesDissabled { get; set; }
        Action OnSaveChanges { get; set; }


        Task BulkInsertAsync<T>(IEnumerable<T> entities) where T : class;

        void SaveChanges();
        Task SaveChangesAsync();

        /// <summary>
        /// DiscardChanges and ClearChangeTracker are separate members of this contract.
        /// </summary>
        void DiscardChanges();
        void ClearChangeTracker();
     


        IEnumerable<object> GetTrackedEntries();

        Task<DateTime?> GetServerDateAsync();
        Task<DateTime?> GetServerDateTimeAsync();

        string GetConnectionString();

        /// <summary>
        /// Pages an in-memory sequence with a SubsetRequest, instead of going through a repository
        /// query.
        /// </summary>
        Subset<T> GetSubset<T>(IEnumerable<T> enumerable, SubsetRequest subsetRequestDto) where T : class;
    }
}
