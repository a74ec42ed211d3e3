/*
 * Creates a per-user Entity Framework Core context over PostgreSQL. CreateContext pairs the
 * credentials with an IConfiguration; on first use, OnConfiguring turns them into a connection
 * string, and OnModelCreating picks up entity mappings from this assembly. The two Entity
 * Framework 6 classes at the top supply a manifest token and a model store to MyDbConfiguration.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Ralnebex.Core.ProfePrestamos.Entities;
using Ralnebex.Core.Interfaces;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;

namespace Ralnebex.Core;
public class CustomManifestTokenResolver : IManifestTokenResolver
{
    /// <summary>
    /// Returns "2012" for every connection without inspecting it.
    /// </summary>
    public string ResolveManifestToken(System.Data.Common.DbConnection connection)
    {
        return "2012";
    }
}
public class MyDbConfiguration : DbConfiguration
{
    public MyDbConfiguration()
    {

        // Compiled models are stored in the folder this assembly was loaded from.
        var location = System.IO.Path.GetDirectoryName(GetType()
          .Assembly.Location);

        SetModelStore(new DefaultDbModelStore(location));

        SetManifestTokenResolver(new CustomManifestTokenResolver());
    }
}
[DbConfigurationType(typeof(MyDbConfiguration))]
public class PgSqlContext: Microsoft.EntityFrameworkCore.DbContext, IDbContext
{
    public IConfiguration Configuration { get; set; }
    public IHttpContextAccessor HttpContextAccessor { get; private set; }

    public string User { get; private set; }
    public string Pass { get; private set; }
    public string Db { get; private set; }
    public string MacAddress { get; set; }
    public string IdConnectionHub { get; set; }

    public IHubContext<NotificationHub> Hub { get; set; }

    private DbContextOptions<PgSqlContext> options;

    public PgSqlContext(string user, string pass, string db)
    {
        User = user;
        Pass = pass;
        Db = db;
    }
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // Skipped when options were supplied from outside. Configuration must already be set, as
        // CreateContext does, or the lookup below throws.
        if (!optionsBuilder.IsConfigured)
        {
            System.Console.WriteLine(Db.ToUpper());
            string connectionString = Configuration.GetConnectionString(Db.ToUpper());

            // The stored template is formatted with {0} and {1} empty and {2} as this lower-cased
            // name. For example, db "Ventas" looks up key "VENTAS" and fills {2} with "ventas".
            Db = Db.ToLower();
            System.Console.WriteLine($"{connectionString} {User} *** {Db}");
            // User and password go in through the builder, so a separator in them stays part of the value.
            connectionString = new Npgsql.NpgsqlConnectionStringBuilder(string.Format
                (connectionString ,"", "" ,Db)) { Username = User, Password = Pass }.ConnectionString;

            optionsBuilder
                .UseNpgsql(connectionString);
        }
    }

    public static IDbContext CreateContext(IConfiguration configuration, string user, string pass, string db)
    {
        string connectioString = configuration.GetConnectionString(db.ToUpper());

        var context = new PgSqlContext(user, pass, db)
        {
            Configuration = configuration
        };
        return context;
    }
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Applies every IEntityTypeConfiguration class found in this assembly.
        modelBuilder.ApplyConfigurationsFromAssembly(Assembly.GetExecutingAssembly());
    }
}
