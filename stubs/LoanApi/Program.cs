// Stand-in for the loan API that the Refit client in src/Core/EndPoints calls. It is built on the
// project's own server-side classes: PgSqlContext per request, NotificationHub, BaseRepository, filters.
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.SignalR;
using Ralnebex.Core;
using Ralnebex.Core.Dto_s.User;
using Ralnebex.Core.Entities.Usuario;
using Ralnebex.Core.Metodos;
using Ralnebex.Core.Response;

namespace LoanApi;

public static class Program
{
    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        // The entities default to local DateTime.Now, which Npgsql 6+ refuses for timestamptz.
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);

        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        builder.Services.AddSignalR();
        builder.Services.AddHttpContextAccessor();
        builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.ReferenceHandler = ReferenceHandler.IgnoreCycles);
        // After login every request carries the session's database login and hub connection.
        builder.Services.AddScoped(services =>
        {
            var headers = services.GetRequiredService<IHttpContextAccessor>().HttpContext.Request.Headers;
            return Open(services, headers["Usuario"], headers["Password"], headers["DataBase"], headers["ConnectionIdHub"]);
        });

        var app = builder.Build();
        using (var db = Open(app.Services, app.Configuration["Account:Usuario"], app.Configuration["Account:Password"], app.Configuration["Account:DataBase"]))
        {
            Seed.Run(db, app.Configuration["Account:Usuario"]);
        }

        app.MapHub<NotificationHub>("/NotificationHub");
        app.MapPost("/Api/Login/Login", (UserLoginDto login, IServiceProvider services) => Login(services, login));
        app.MapGet("/Api/Prueba/PruebaP", () => Results.Ok());
        PersonaRoutes.Map(app);
        PrestamoRoutes.Map(app);
        return app;
    }

    /// <summary>
    /// The project's context for one database login, with the hub and the caller's hub connection.
    /// </summary>
    public static PgSqlContext Open(IServiceProvider services, string usuario, string password, string database, string connectionIdHub = null)
    {
        var db = (PgSqlContext)PgSqlContext.CreateContext(services.GetRequiredService<IConfiguration>(), usuario, password, database);
        db.Hub = services.GetRequiredService<IHubContext<NotificationHub>>();
        db.IdConnectionHub = connectionIdHub;
        return db;
    }

    private static RalnebexResponse<UserResponseDto> Login(IServiceProvider services, UserLoginDto login)
    {
        var codUsuario = login.Usuario?.ToLower() ?? "";
        try
        {
            using var db = Open(services, codUsuario, login.Password, login.DataBase ?? "");
            var usuario = db.Set<Usuario>().FirstOrDefault(u => u.CodUsuario == codUsuario && u.Estado);
            if (usuario != null)
            {
                return new UserResponseDto { Usuario = usuario, TokenBearer = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)) }.GetResponse();
            }
        }
        catch (Exception e) when (e is Npgsql.NpgsqlException or ArgumentNullException)
        {
            // wrong password, unknown role or database; no connection string for the database
        }
        return new RalnebexResponse<UserResponseDto> { Status = "ERROR" };
    }
}
