/*
 * Loan search filter whose string properties each carry a column name and a marker attribute;
 * AplicarFiltro has neither.
 */
using Ralnebex.Core.Atributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Filters;

public class PrestamoFilter : BaseFilter
{
    [PropertyEqual]
    [Column("idprestamo")]
    public string? IdPrestamo { get; set; }

    [PropertyEqual]
    [Column("letra")]
    public string? Letra { get; set; }

    [PropertyEqual]
    [Column("idtipoprestamo")]
    public string? IdTipoPrestamo { get; set; }

    [PropertyEqual]
    [Column("idpersona")]
    public string? IdPersona { get; set; }

    /// <summary>
    /// FechaInicial and FechaFinal both target the fecha column, with &gt;= and &lt;= conditions,
    /// bounding a date range from both ends.
    /// </summary>
    [PropertyDate(Condicion = ">=")]
    [Column("fecha")]
    public string? FechaInicial { get; set; }

    [PropertyDate(Condicion = "<=")]
    [Column("fecha")]
    public string? FechaFinal { get; set; }

    [PropertyEqual]
    [Column("estado")]
    public string? Estado { get; set; }

    /// <summary>
    /// Both this and FechaConclusionN point at fechaconclusion, one marked PropertyNotNull and the
    /// other PropertyNull.
    /// </summary>
    [PropertyNotNull]
    [Column("fechaconclusion")]
    public string? FechaConclusion { get; set; }

    [PropertyNull]
    [Column("fechaconclusion")]
    public string? FechaConclusionN { get; set; }

    public bool AplicarFiltro { get; set; }
}
