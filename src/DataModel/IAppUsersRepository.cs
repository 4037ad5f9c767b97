/*
 * Two contracts for reading app users. One returns every user mapped to a caller-chosen DTO type,
 * sync or async; the other extends the entity repository with fetching all user ids.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public interface IAppUsersPlainRepository
    {
        Task<IList<TDto>> GetAllAppUsersAsync<TDto>();
        IList<TDto> GetAllAppUsers<TDto>();
    }

    public interface IAppUsersRepository : ISimpleRepository<AppUser, string>
    {
        Task<IList<string>> GetAllAppUsersIdsAsync();
    }
}
