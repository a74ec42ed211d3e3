using Ralnebex.Core.Atributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Filters;

/// <summary>
/// Search filter for collection follow-ups: the loan and an inclusive range on the follow-up date.
/// </summary>
public class GestionCobroFilter : BaseFilter
{
    [PropertyEqual]
    [Column("idprestamo")]
    public string? IdPrestamo { get; set; }

    [PropertyEqual]
    [Column("letra")]
    public string? Letra { get; set; }

    [PropertyDate(Condicion = ">=")]
    [Column("fecha_gestion")]
    public string? FechaInicial { get; set; }

    [PropertyDate(Condicion = "<=")]
    [Column("fecha_gestion")]
    public string? FechaFinal { get; set; }
}
