using Microsoft.EntityFrameworkCore;
using Ralnebex.Core.Entities;
using System.Linq.Expressions;
namespace Ralnebex.Core.Interfaces
{
    public interface IRepository<T> where T : BaseEntity
    {
        IDbContext DbContext { get; }

        /// <summary>
        /// Skip and take page the results; take defaults to 1000, so callers needing more must page
        /// through.
        /// </summary>
        IQueryable<T> GetAll(int skip = 0, int take = 1000);
        /// <summary>
        /// A filter as query object supplies the conditions, its values as parameters; otherwise
        /// buildQuey, when given, is added to the query as it stands.
        /// </summary>
        IQueryable<T> GetAll(object query, string buildQuey = null, int skip = 0, int take = 1000);
        IQueryable<T> GetAllByQuery(string query, int skip = 0, int take = 1000);

        DbSet<T> Entity { get; }
    }
}
