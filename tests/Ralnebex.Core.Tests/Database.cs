using Microsoft.Extensions.Configuration;
using Ralnebex.Core;

namespace Ralnebex.Core.Tests;

/// <summary>
/// The PostgreSQL account that test.sh creates; the configuration holds the connection string the
/// context fills with user, password and database.
/// </summary>
public static class Database
{
    public static readonly string User = Environment.GetEnvironmentVariable("RALNEBEX_PG_USER") ?? "ralnebex";
    public static readonly string Password = Environment.GetEnvironmentVariable("RALNEBEX_PG_PASSWORD") ?? "ralnebex";
    public static readonly string Name = Environment.GetEnvironmentVariable("RALNEBEX_PG_DATABASE") ?? "ralnebex";

    public static IConfiguration Configuration { get; } = new ConfigurationBuilder()
        .AddInMemoryCollection(new Dictionary<string, string>
        {
            [$"ConnectionStrings:{Name.ToUpper()}"] = "Host=127.0.0.1;Username={0};Password={1};Database={2}",
        })
        .Build();

    // xunit runs the data tests beside the stand-in's collection: one schema and seed at a time.
    private static readonly object SchemaLock = new object();

    static Database()
    {
        // The entities default to local DateTime.Now, which Npgsql 6+ refuses for timestamptz.
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
    }

    public static PgSqlContext Open()
    {
        var context = (PgSqlContext)PgSqlContext.CreateContext(Configuration, User, Password, Name);
        lock (SchemaLock)
        {
            LoanApi.Seed.Run(context, User);
        }
        return context;
    }
}
