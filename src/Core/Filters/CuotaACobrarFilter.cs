using Ralnebex.Core.Atributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ralnebex.Core.Filters;

/// <summary>
/// Search filter for the instalments to collect: an inclusive range on the instalment date.
/// </summary>
public class CuotaACobrarFilter : BaseFilter
{
    [PropertyDate(Condicion = ">=")]
    [Column("fecha")]
    public string? FechaInicial { get; set; }

    [PropertyDate(Condicion = "<=")]
    [Column("fecha")]
    public string? FechaFinal { get; set; }
}
