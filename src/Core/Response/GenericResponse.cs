/*
 * Response carrier whose EstadoPeticion flag starts as true.
 */
namespace Ralnebex.Core.Response;

public class GenericResponse
{
    public bool EstadoPeticion { get; set; } = true;
}
