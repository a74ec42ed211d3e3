using Ralnebex.Core.Atributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Filters;

/// <summary>
/// Search filter for payments: the loan and an inclusive range on the payment date.
/// </summary>
public class PagoFilter : BaseFilter
{
    [PropertyEqual]
    [Column("idprestamo")]
    public string? IdPrestamo { get; set; }

    [PropertyEqual]
    [Column("letra")]
    public string? Letra { get; set; }

    [PropertyDate(Condicion = ">=")]
    [Column("fecha")]
    public string? FechaInicial { get; set; }

    [PropertyDate(Condicion = "<=")]
    [Column("fecha")]
    public string? FechaFinal { get; set; }
}
