/*
 * Service holds the IDbContext given to its constructor; IService is empty.
 */
namespace Ralnebex.Core.Services;

public class IService
{
}

public class Service
{
    public Service(Interfaces.IDbContext dbContext) => DbContext = dbContext;

    public Interfaces.IDbContext DbContext { get; }
}
