/*
 * Starts the loan API on a loopback port once for the "LoanApi" test collection and logs the
 * shared Global session into it, so every class in that collection uses one running server and one
 * session. The database is made ready before the app is built. Global.BaseUrl is set only after
 * StartAsync has bound the port. Two refused logins run before the good one.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Ralnebex.Core.Dto_s.User;
using Xunit;

namespace Ralnebex.Core.Tests;

/// <summary>
/// The loan API stand-in on loopback, and one session logged in to it with Global.LoadSessionUser.
/// </summary>
public class LoanApiFixture : IAsyncLifetime
{
    public WebApplication App { get; private set; }

    public List<string> FooterChanges { get; } = new List<string>();

    public bool LoggedIn { get; private set; }

    /// <summary>
    /// Null arguments fall back to the configured values, so overriding one argument gives
    /// credentials that are wrong in just that field.
    /// </summary>
    public static UserLoginDto Login(string password = null, string dataBase = null) => new UserLoginDto
    {
        Usuario = Database.User.ToUpper(), Password = password ?? Database.Password, DataBase = dataBase ?? Database.Name,
    };

    public async Task InitializeAsync()
    {
        // The schema and seed first, under the data tests' lock; the stand-in's start then finds them made.
        Database.Open().Dispose();
        // Port 0 lets the OS pick a free port, and App.Urls reports the real address once the app
        // has started.
        App = LoanApi.Program.Build(new[]
        {
            "--urls", "http://127.0.0.1:0",
            $"--Account:Usuario={Database.User}", $"--Account:Password={Database.Password}", $"--Account:DataBase={Database.Name}",
            $"--ConnectionStrings:{Database.Name.ToUpper()}={Database.Configuration.GetConnectionString(Database.Name.ToUpper())}",
        });
        await App.StartAsync();
        Global.BaseUrl = App.Urls.First();

        // Hooked before any login, so SessionTests can find the footer updates that the login
        // raised.
        Global.Shell.FooterInfo.PropertyChanged += (_, e) => { lock (FooterChanges) FooterChanges.Add(e.PropertyName); };
        Assert.False(await Global.LoadSessionUser(Login("wrong password")));
        Assert.False(await Global.LoadSessionUser(Login(dataBase: "otra")));
        LoggedIn = await Global.LoadSessionUser(Login());
    }

    public async Task DisposeAsync()
    {
        await Global.HubConnectionRalnebex.DisposeAsync();
        await App.StopAsync();
    }
}

[CollectionDefinition("LoanApi")]
public class LoanApiCollection : ICollectionFixture<LoanApiFixture>
{
}
