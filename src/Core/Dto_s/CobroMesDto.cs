/*
 * A flat row for one loan instalment in a monthly listing. It holds the loan's identity, the
 * borrower, the instalment's date and amounts, and the flags EnAtraso, Pagada and the nullable
 * ConOposicion.
 */
namespace Ralnebex.Core.dto_s;

public class CobroMesDto
{
    public string PrestamoNo { get; set; }
    public string? TipoPrestamo { get; set; }
    public DateTime FechaPrestamo { get; set; }
    public string NombrePersona { get; set; }
    public DateTime FechaCuota { get; set; }
    public int CuotaNo { get; set; }
    public decimal MontoCuota { get; set; }
    public decimal MontoPagado { get; set; }
    public bool EnAtraso { get; set; }
    public bool Pagada { get; set; }
    public bool? ConOposicion { get; set; }
    public int IdPersona { get; set; }
    
}
