namespace Ralnebex.Core.HttpConfig;

/// <summary>
/// The HttpClient every Refit endpoint shares, set up once from Global.BaseUrl, so the token and
/// headers that the login adds stay on every later call.
/// </summary>
public static class RalnebexHttpContext
{
    private static HttpClient ralnebexHttpConfig;

    public static HttpClient RalnebexHttpConfig => ralnebexHttpConfig ??= Global.SetHttoContext();
}
