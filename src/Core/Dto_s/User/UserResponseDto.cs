/*
 * Pairs a Usuario entity with a bearer token string for the response.
 */
namespace Ralnebex.Core.Dto_s.User;

public class UserResponseDto
{
    public Entities.Usuario.Usuario Usuario { get; set; }
    public string TokenBearer { get; set; }
}
