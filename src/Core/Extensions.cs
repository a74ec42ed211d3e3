/*
 * Holds client session state in statics on Global and shows it through a FooterInfo status model
 * reached via Shell. LoadSessionUser logs in through a Refit endpoint and stores the user and
 * token. It writes auth headers onto the shared HttpClientRalnebex, then starts a SignalR hub
 * connection whose id is also sent as a header. Hub events flip a ConnectionStatus flag.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Dynamic;
using Ralnebex.Core.Entities.Usuario;
using Refit;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using Ralnebex.Core.EndPoints;
using Ralnebex.Core.Metodos;
using Ralnebex.Core.Dto_s.User;
using Ralnebex.CoreRefitInternalGenerated;
namespace Ralnebex.Core;

public class FooterInfo : INotifyPropertyChanged
{
    public string User { get; internal set; }
    public string DataBase { get; set; }
    public string UserName { get; set; }

    public string NameApplication { get; set; }

    public string Bussiness { get; set; }
    public string ConnectionId { get; internal set; }
    public string Version { get; set; }

    public bool ConnectionStatus { get; set; } = true;

    public bool IsDeveloper { get; set; } = false;
    public DateTime? SesionStart { get; set; } = null;

    private void OnUserNameChanged()
    {
    }

    public event PropertyChangedEventHandler PropertyChanged;
}

/// <summary>
/// The constructor fills UserName at once through CambiarDatos, so a new Shell starts with UserName
/// already set.
/// </summary>
public class Shell : INotifyPropertyChanged
{
    public Shell()
    {
        FooterInfo = new FooterInfo();

        CambiarDatos();
    }

    public FooterInfo FooterInfo { get; set; }

    public event PropertyChangedEventHandler PropertyChanged;

    public void CambiarDatos()
    {
        FooterInfo.UserName = "PRUEBA";
    }
}


public static class Global
{
    public static HubConnection HubConnectionRalnebex { get; set; } = null;
    public static string StatusSignalR { get; set; } = null;

    public static Usuario Usuario { get; set; } = null;

    /// <summary>
    /// This is a separate instance from Shell.FooterInfo: the hub event handlers below write to
    /// this one, while SetFooter writes to Shell's.
    /// </summary>
    public static FooterInfo FooterInfo { get; set; } = new FooterInfo();

    public static Shell Shell { get; set; } = new Shell();

    /// <summary>
    /// Marks Shell's footer disconnected now; a background task marks it connected again 5 seconds
    /// later, after this method has already returned.
    /// </summary>
    public static void SetFooter()
    {
        Shell.FooterInfo.UserName = "Desde SetFooter";
        Shell.FooterInfo.ConnectionStatus = false;

        Shell.FooterInfo.PropertyChanged += FooterInfo_PropertyChanged1;
        _ = Task.Run(async () => {
            await Task.Delay(5000);
            Shell.FooterInfo.UserName = "Desde SetFooter 1";
            Shell.FooterInfo.ConnectionStatus = true;
        });
    }

    private static void FooterInfo_PropertyChanged1(object sender, PropertyChangedEventArgs e)
    {
    }

    /// <summary>
    /// Returns true after a SUCCESS login and a started hub, and false for any other status;
    /// exceptions go to the caller. The baseUrl argument is replaced by BaseUrl at once, so the hub
    /// URL always comes from the static property.
    /// </summary>
    public static async Task<bool> LoadSessionUser(UserLoginDto userLoginDto, string baseUrl = "http://localhost:44378")
    {
        try
        {
            baseUrl = BaseUrl;
            var response = await MetodosGenerales.StartServiceApi<ILoginEndPoint>().Login(userLoginDto);
            if (response.Status == "SUCCESS")
            {
                Usuario = response.Data.Usuario;
                HttpClientRalnebex.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", response.Data.TokenBearer);
                // DefaultRequestHeaders.Add appends rather than replaces, so each header is
                // removed first; otherwise a second login would send two values per header.
                HttpClientRalnebex.DefaultRequestHeaders.Remove("Usuario");
                HttpClientRalnebex.DefaultRequestHeaders.Remove("Password");
                HttpClientRalnebex.DefaultRequestHeaders.Remove("DataBase");
                HttpClientRalnebex.DefaultRequestHeaders.Add("Usuario", userLoginDto.Usuario.ToLower());
                HttpClientRalnebex.DefaultRequestHeaders.Add("Password", userLoginDto.Password);
                HttpClientRalnebex.DefaultRequestHeaders.Add("DataBase", userLoginDto.DataBase);

                string urlHub = baseUrl + "/NotificationHub";

                Random randNum = new Random();
                // Thirty delays, each a random 1 to 9 seconds (Next excludes 10), sorted ascending
                // so later retries wait longer, e.g. 1, 1, 2 ... 9; once all thirty fail, the
                // client stops retrying and raises Closed.
                TimeSpan[] reconnectSchedule = Enumerable.Repeat(0, 30)
                .Select(i => TimeSpan.FromSeconds(randNum.Next(1, 10)))
                .OrderBy(x => x.Seconds).ToArray();

                HubConnectionRalnebex = new HubConnectionBuilder()
                    .WithUrl(urlHub, options =>
                    {
                        options.UseDefaultCredentials = true;
                    })
                    .WithAutomaticReconnect(reconnectSchedule).Build();

                HubConnectionRalnebex.Reconnected += HubConnectionMelrinor_Reconnected;
                HubConnectionRalnebex.Reconnecting += HubConnectionMelrinor_Reconnecting;
                HubConnectionRalnebex.Closed += HubConnectionMelrinor_Closed;

                // The client has no ConnectionId until StartAsync completes, so GetConnectionId
                // must come after it.
                await HubConnectionRalnebex.StartAsync();
                GetConnectionId();
                SetFooter();

                return true;
            }
            else
            {

                return false;
            }

        }
        catch (Exception)
        {

            throw;
        }
    }

    private static async Task HubConnectionMelrinor_Closed(Exception exception)
    {
        await Task.Delay(100);
        FooterInfo.ConnectionStatus = false;
    }

    /// <summary>
    /// Sets the flag true, then false a second later, while retries continue.
    /// </summary>
    private static async Task HubConnectionMelrinor_Reconnecting(Exception exception)
    {
        await Task.Delay(100);
        FooterInfo.ConnectionStatus = true;
        await Task.Delay(1000);
        FooterInfo.ConnectionStatus = false;
    }

    private static async Task HubConnectionMelrinor_Reconnected(string arg)
    {
        await Task.Delay(100);
        FooterInfo.ConnectionStatus = true;
    }
    static void GetConnectionId()
    {
        HttpClientRalnebex.DefaultRequestHeaders.Remove("ConnectionIdHub");
        HttpClientRalnebex.DefaultRequestHeaders.Add("ConnectionIdHub", HubConnectionRalnebex.ConnectionId);
    }
    #region HttpClient general y Api Refit




    /// <summary>
    /// Shared by every caller, so headers set at login reach all later requests.
    /// </summary>
    public static HttpClient HttpClientRalnebex { get; set; } = new HttpClient();

    public static string BaseUrl { get; set; } = "http://203.0.113.10:8081";
    /// <summary>
    /// HttpClient throws if BaseAddress or Timeout changes after its first request, so call this
    /// before any request goes out; the timeout is three minutes.
    /// </summary>
    public static HttpClient SetHttoContext(string token = null)
    {
        HttpClientRalnebex.BaseAddress = new Uri(BaseUrl);
        HttpClientRalnebex.Timeout = new TimeSpan(0, 3, 0);
        HttpClientRalnebex.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

        return HttpClientRalnebex;
    }
    #endregion

    #region JsonSetting
    /// <summary>
    /// Builds a fresh object on every read, so a caller's changes reach only its own copy. Preserve
    /// emits and reads $id/$ref metadata, the null policy keeps declared property names, and
    /// reading ignores case.
    /// </summary>
    public static JsonSerializerOptions JsonSettings
    {
        get
        {
            return new JsonSerializerOptions
            {
                AllowTrailingCommas = true,
                PropertyNameCaseInsensitive = true,
                ReferenceHandler = ReferenceHandler.Preserve,
                WriteIndented = true,
                PropertyNamingPolicy = null,

            };
        }
    }
    #endregion
}
