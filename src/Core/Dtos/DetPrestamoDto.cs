/*
 * A loan detail line whose ids and capital amount are all nullable.
 */
namespace Ralnebex.Core.Dtos;

public class DetPrestamoDto
{
    public int? IdCuota { get; set; }

    public int? IdPrestamo { get; set; }

    public string Letra { get; set; }

    public decimal? MontoCapital { get; set; }
}
