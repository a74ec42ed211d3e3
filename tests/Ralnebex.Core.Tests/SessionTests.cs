/*
 * Checks the session state that Global.LoadSessionUser left behind after the fixture's login, and
 * that hub notifications sent through the server's context reach this session's hub connection.
 * The first test reads the shared HttpClient's default headers and the footer changes the fixture
 * recorded. The second sends public and private notifications and shows that a private one only
 * arrives when the context holds this session's connection id.
 */
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Ralnebex.Core.EndPoints;
using Ralnebex.Core.Metodos;
using Xunit;

namespace Ralnebex.Core.Tests;

[Collection("LoanApi")]
public class SessionTests
{
    private readonly LoanApiFixture fixture;

    public SessionTests(LoanApiFixture fixture) => this.fixture = fixture;

    [Fact]
    public async Task LoginKeepsTokenHeadersAndHubConnection()
    {
        Assert.True(fixture.LoggedIn);
        Assert.Equal(Database.User, Global.Usuario.CodUsuario);
        var headers = Global.HttpClientRalnebex.DefaultRequestHeaders;
        Assert.Equal("Bearer", headers.Authorization.Scheme);
        Assert.False(string.IsNullOrEmpty(headers.Authorization.Parameter));
        Assert.Equal(Database.User, headers.GetValues("Usuario").Single());
        Assert.Equal(Database.Password, headers.GetValues("Password").Single());
        Assert.Equal(Database.Name, headers.GetValues("DataBase").Single());
        Assert.Equal(HubConnectionState.Connected, Global.HubConnectionRalnebex.State);
        // This header ties each request to the session's hub connection; Program.Open is given the
        // same id below.
        Assert.Equal(Global.HubConnectionRalnebex.ConnectionId, headers.GetValues("ConnectionIdHub").Single());
        // Same lock as the fixture's event handler, which may still be adding names.
        lock (fixture.FooterChanges)
        {
            Assert.Contains("UserName", fixture.FooterChanges);
            Assert.Contains("ConnectionStatus", fixture.FooterChanges);
        }
        // A call made with the session's credentials must complete without throwing.
        await MetodosGenerales.StartServiceApi<ILoginEndPoint>().GetPrueba(LoanApiFixture.Login());
    }

    [Fact]
    public async Task NotificationsReachTheSession()
    {
        var all = new TaskCompletionSource<string>();
        var mine = new TaskCompletionSource<string>();
        // On returns a registration whose disposal removes the handler, so these handlers do not
        // outlive the test.
        using var onAll = Global.HubConnectionRalnebex.On<string, string, string>("Aviso", (a, b, c) => all.TrySetResult(a + b + c));
        using var onMine = Global.HubConnectionRalnebex.On<string>("Privado", a => mine.TrySetResult(a));

        // The context as the stand-in makes it for a request of this session.
        using var db = LoanApi.Program.Open(fixture.App.Services, Database.User, Database.Password, Database.Name,
            Global.HubConnectionRalnebex.ConnectionId);
        await db.SendNotificationPublic("Aviso", "a", "b", "c");
        await db.SendNotificationPrivate("Privado", "solo tú");

        Assert.Equal("abc", await all.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.Equal("solo tú", await mine.Task.WaitAsync(TimeSpan.FromSeconds(10)));

        // Pointing the context at another connection id should send private notifications
        // elsewhere.
        db.IdConnectionHub = "another-connection";
        var other = new TaskCompletionSource<string>();
        using var onOther = Global.HubConnectionRalnebex.On<string>("Otro", a => other.TrySetResult(a));
        await db.SendNotificationPrivate("Otro", "x");
        // all already holds a result, so this public send cannot change what was asserted.
        await db.SendNotificationPublic("Aviso", "", "", "");
        await Task.Delay(500);
        // An absence can only be shown for the 500 ms waited.
        Assert.False(other.Task.IsCompleted);
    }
}
