/*
 * Carries one person's cédula, given name and surnames as plain strings.
 */
namespace Ralnebex.Core.dto_s;

public class MinerdDto
{
    public string Nombre { get; set; }

    public string Cedula { get; set; }

    public string Apellidos { get; set; }
}
