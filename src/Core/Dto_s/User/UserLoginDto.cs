/*
 * Login credentials, plus an optional database name that may be omitted.
 */
namespace Ralnebex.Core.Dto_s.User;

public class UserLoginDto
{
    public string Usuario { get; set; }
    public string Password { get; set; }
    public string? DataBase { get; set; }
}
