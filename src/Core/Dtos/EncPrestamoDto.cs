/*
 * Loan header fields: borrower, type, rate, term, amounts, optional dates and user.
 */
namespace Ralnebex.Core.Dtos;

public class EncPrestamoDto
{
    public int IdPrestamo { get; set; }

    public string Letra { get; set; }

    public int IdTipoPrestamo { get; set; }

    public int IdPersona { get; set; }

    public decimal Tasa { get; set; }

    public int Plazo { get; set; }

    public decimal MontoPrestamo { get; set; }

    public decimal MontoCapital { get; set; }

    public decimal MontoInteres { get; set; }

    public DateTime? Fecha { get; set; }

    public DateTime? FechaConclusion { get; set; }

    /// <summary>
    /// Estado starts as true when the object is created, so it stays true unless a caller or the
    /// deserializer sets it.
    /// </summary>
    public bool Estado { get; set; } = true;

    public string Usuario { get; set; }
}
