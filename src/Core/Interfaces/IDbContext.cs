using Microsoft.AspNetCore.SignalR;
using Microsoft.EntityFrameworkCore;

namespace Ralnebex.Core.Interfaces
{
    /// <summary>
    /// The context the repositories, services and notifications work through; PgSqlContext implements it.
    /// </summary>
    public interface IDbContext
    {
        IHubContext<NotificationHub> Hub { get; set; }
        string IdConnectionHub { get; set; }

        DbSet<T> Set<T>() where T : class;
    }
}
